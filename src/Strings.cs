/*
 * Holds the user-visible interface texts as static read-only string arrays, one per label, each
 * with three translations in the same order: English at index 0, Russian at index 1 and German at
 * index 2, so one language index selects a consistent set across all labels.
 */
namespace Ingredients
{
	public static class Strings
	{
		/// <summary>
		/// readonly fixes only the array reference, so any code can still overwrite individual
		/// elements.
		/// </summary>
		public static readonly string[] mainWindowTitle = { "Food additives", "Пищевые добавки", "E nummern" };
		public static readonly string[] detailsWindowTitle = { "Information", "Информация", "Information" };
		public static readonly string[] detailsWindowStatus0Text = { "Harmful!", "Опасная!", "Schädlich!" };
		public static readonly string[] detailsWindowStatus1Text = { "Harmless", "Безопасная", "Harmlos" };
		public static readonly string[] detailsWindowStatus2Text = { "Neutral", "Нейтральная", "Neutral" };
		public static readonly string[] detailsWindowStatus3Text = { "Unknown!", "Неизвестная!","Unbekannt!" };
		public static readonly string[] backButtonTitle = { "Back", "Назад", "Zurück" };
		public static readonly string[] scrollUpButtonTitle = { "Scroll up", "Наверх", "Hinauf" };
		public static readonly string[] searchFieldPlaceholder = { "Search", "Поиск", "Suche" };
		/// <summary>
		/// These texts match searchFieldPlaceholder but sit in a separate array, so editing one
		/// leaves the other unchanged.
		/// </summary>
		public static readonly string[] segmentedControl0Text = { "Search", "Поиск", "Suche" };
		public static readonly string[] segmentedControl1Text = { "Latest", "История", "Letzte" };
		public static readonly string[] segmentedControl2Text = { "All", "Все", "Alle" };
		public static readonly string[] messageNotFoundText = 
			{ "Oops! A required food additive wasn’t found.",
				"Упс! Искомая пищевая добавка не найдена.",
				"Oops! Gewünschte E-Nummer nicht gefunden." };
		public static readonly string[] messageInstructionsText = 
			{ "Please, enter an E number of the food additive to start searching.",
				"Пожалуйста, введите код пищевой добавки для поиска.",
				"Bitte, für die Suche eine E-Nummer vom Zusatzstoff eingeben." };
		public static readonly string[] pribeniaLogoLabelText = 
			{ "Developed by PRIBENIA Software GmbH",
				"Разработано PRIBENIA Software GmbH",
				"Hergestellt von PRIBENIA Software GmbH" };
	}
}
