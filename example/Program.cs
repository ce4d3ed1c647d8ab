/*
 * Builds an in-memory ingredient database, fills it with four sample records, then prints a
 * localized title followed by either the records matching the first argument or a localized
 * not-found message. Add stores each title together with its transliterated form in STitle.
 */
using System;
using SQLite;

namespace Ingredients
{
	//Пример вызывающей программы: заполняем базу в памяти и ищем по первому аргументу
	//второй аргумент - язык: 0 English, 1 Русский, 2 Deutsch
	class Program
	{
		static void Main (string[] args)
		{
			// lang indexes the three-entry Strings arrays, so it must be 0, 1 or 2; a non-numeric
			// second argument makes int.Parse throw.
			int lang = args.Length > 1 ? int.Parse (args [1]) : 0;
			// A ":memory:" database exists only for this connection, so the table has to be
			// created before any insert.
			IngredientsDatabase db = new IngredientsDatabase (new SQLiteConnection (":memory:"));
			db.CreateTableIngrediet ();
			Add (db, "E100", "Куркумин", "Жёлтый краситель", 2);
			Add (db, "E200", "Сорбиновая кислота", "Консервант", 1);
			Add (db, "E250", "Нитрит натрия", "Консервант, фиксатор окраски", 0);
			Add (db, "E330", "Zitronensäure", "Säureregulator", 1);
			Console.WriteLine (Strings.mainWindowTitle [lang]);
			// With no arguments, the search term is the empty string.
			var items = db.ReadItemsFromDBbyTitle (args.Length > 0 ? args [0] : "");
			if (items.Count == 0)
				Console.WriteLine (Strings.messageNotFoundText [lang]);
			foreach (Ingredient item in items)
				Console.WriteLine (item.ToString ());
		}

		static void Add (IngredientsDatabase db, string eCode, string title, string description, int status)
		{
			db.InsItem (new Ingredient () { ECode = eCode, Title = title, Description = description, Status = status, STitle = title.Transliterate () });
		}
	}
}
