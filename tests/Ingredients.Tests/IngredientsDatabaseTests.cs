/*
 * Tests IngredientsDatabase against a fresh in-memory SQLite connection for each test. Failures
 * come back as returned SQLite message strings rather than exceptions. Lookups by ID give a
 * placeholder instead of null. Title search lists code matches ahead of title matches.
 */
using System.Linq;
using SQLite;
using Xunit;

namespace Ingredients.Tests
{
	//Все тесты, создающие IngredientsDatabase, живут в одном классе: соединение в нём статическое
	public class IngredientsDatabaseTests
	{
		/// <summary>
		/// Passing false leaves the database without an Ingredient table; otherwise the test checks
		/// for the success text "Cr table!".
		/// </summary>
		static IngredientsDatabase NewDatabase (bool createTable = true)
		{
			IngredientsDatabase db = new IngredientsDatabase (new SQLiteConnection (":memory:"));
			if (createTable)
				Assert.Equal ("Cr table!", db.CreateTableIngrediet ());
			return db;
		}

		/// <summary>
		/// STitle is filled the same way the example program fills it, and the item is returned so
		/// that callers can read the ID set by the insert.
		/// </summary>
		static Ingredient Save (IngredientsDatabase db, string eCode, string title)
		{
			Ingredient item = new Ingredient () { ECode = eCode, Title = title, STitle = title.Transliterate () };
			db.InsItem (item);
			return item;
		}

		[Fact]
		public void CreateTableOnReadOnlyConnectionAnswersSQLiteMessage ()
		{
			IngredientsDatabase db = new IngredientsDatabase (new SQLiteConnection (":memory:", SQLiteOpenFlags.ReadOnly));
			Assert.Equal ("attempt to write a readonly database", db.CreateTableIngrediet ());
		}

		[Fact]
		public void InsItemInsertsNewAndUpdatesStored ()
		{
			IngredientsDatabase db = NewDatabase ();
			Save (db, "E100", "Куркумин");
			Ingredient item = new Ingredient () { ECode = "E200", Title = "Сорбиновая кислота" };
			// E100 already took ID 1, so the new row gets ID 2; a new row answers "1" and an
			// update of a stored one answers "2".
			Assert.Equal ("1", db.InsItem (item));
			Assert.Equal (2, item.ID);
			item.Description = "Консервант";
			Assert.Equal ("2", db.InsItem (item));
			Assert.Equal ("Консервант", db.ReadItemByID (2).Description);
			Assert.Equal (2, db.ReadAllItemsFromDB ().Count);
		}

		[Fact]
		public void InsItemBeforeTableAnswersSQLiteMessage ()
		{
			IngredientsDatabase db = NewDatabase (false);
			// Without a table, the SQLite error text is returned instead of thrown.
			Assert.Equal ("no such table: Ingredient", db.InsItem (new Ingredient () { ECode = "E100" }));
		}

		[Fact]
		public void ReadItemByIDGivesStoredOrPlaceholder ()
		{
			IngredientsDatabase db = NewDatabase ();
			Save (db, "E100", "Куркумин");
			Ingredient stored = Save (db, "E200", "Сорбиновая кислота");
			Assert.Equal ("E200", db.ReadItemByID (stored.ID).ECode);
			// An unknown ID gives an item with ID -1 and ECode "E???".
			Ingredient missing = db.ReadItemByID (99);
			Assert.Equal (-1, missing.ID);
			Assert.Equal ("E???", missing.ECode);
		}

		[Fact]
		public void ReadAllItemsFromDBGivesEveryRecord ()
		{
			IngredientsDatabase db = NewDatabase ();
			Save (db, "E100", "Куркумин");
			Save (db, "E200", "Сорбиновая кислота");
			Assert.Equal (new[] { "E100", "E200" }, db.ReadAllItemsFromDB ().Select (i => i.ECode));
		}

		[Fact]
		public void ReadItemsFromDBbyTitleListsCodeMatchesFirstAndEachOnce ()
		{
			IngredientsDatabase db = NewDatabase ();
			Save (db, "E330", "Лимонная кислота Е2");
			Save (db, "E200", "Сорбиновая кислота");
			Save (db, "E210", "Бензойная кислота Е210");
			// E200 and E210 match "E2" by code and come first. E330 matches only through its title
			// and comes after them. E210 also matches by title but is listed only once.
			Assert.Equal (new[] { "E200", "E210", "E330" }, db.ReadItemsFromDBbyTitle ("E2").Select (i => i.ECode));
			// No code contains "кислота", so all three come from title matches in insertion order,
			// and the surrounding spaces do not prevent a match.
			Assert.Equal (new[] { "E330", "E200", "E210" }, db.ReadItemsFromDBbyTitle ("  кислота ").Select (i => i.ECode));
			Assert.Empty (db.ReadItemsFromDBbyTitle ("E999"));
		}
	}
}
