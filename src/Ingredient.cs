using System;
using System.Linq;
using System.Collections.Generic;
using SQLite;
using System.Linq.Expressions;

namespace Ingredients
{
	//Описываем бизнес-сущность приложения, то есть Ингридиент как таковой
	//Изначально опирались на то, что по сути нам нужны будут только повторяющиеся названия полей, то есть исходные тексты ингридиентов
	//Но так как могут быть несколько текстов по одному ингридиенту, и так как теперь требуется оформлять опасность ингридиента не по тексту 
	//а элементами дизайна - решено было создать таблицу-спр-к перечня Опасностей
	//и использовать ссылку-соотвествие с последней
	public class Ingredient : IBusinessEntity
	{
		[PrimaryKey, AutoIncrement]
		public int ID { get; set; }
		public string ECode { get; set;}
		public string Title { get; set; }
		public string Description { get; set; }
		public int Status { get; set; }
		public string STitle { get; set; }

		public override string ToString ()
		{
			return string.Format ("Ingr: ID={0}, ECode={1} Title={2}, Description={3}, Status={4}, STitle={5}", ID, ECode, Title, Description, Status, STitle);
		}
	}

	//Опишем класс для работы с базой ингридиентов
	public class IngredientsDatabase
	{
		/// <summary>
		/// The connection is static, so every IngredientsDatabase instance shares it and the most
		/// recent constructor call replaces it for all.
		/// </summary>
		static SQLiteConnection database;

		public IngredientsDatabase (SQLiteConnection conn)
		{
			database = conn;
		}

		/// <summary>
		/// Returns a status text rather than throwing; a SQLite failure comes back as the exception
		/// message.
		/// </summary>
		public string CreateTableIngrediet()
		{
			try
			{
				database.CreateTable<Ingredient> ();
				return "Cr table!";
			}
			catch(SQLiteException ex)
			{
				return ex.Message;
			}
		}

		//Вставить/Обновить в базе ингредиент - если полученный не имел ID - то вставить и вернуть результат вставки
		//а если имел  - то сначала обновить, а потом вернуть ID
		//может пригодиться, если нам понадобится фнкция оповещения добавления ингредиента и его занесение в список любимых на телефоне
		public string InsItem(Ingredient item)
		{
			string rez;
			try
			{
				// A zero ID is treated as never saved, so it is inserted; any other ID is updated
				// in place.
				if (item.ID != 0)
				{
					database.Update (item);
					rez = (item.ID).ToString();
				}
				else
				{
					// This is the value Insert returns, not the new ID; the new ID is left on
					// item.ID instead.
					rez = (database.Insert (item)).ToString();
				}
			}
			catch (SQLiteException ex)
			{
				rez = ex.Message;
			}
			return rez;
		}

		//Получить ингредиент из базы по его ID
		public Ingredient ReadItemByID (int id)
		{
			try
			{
				// First throws when nothing matches, and the catch below turns that into a
				// placeholder record with ID -1.
				return database.Table<Ingredient> ().Where (x => x.ID == id).First ();
			}
			catch
			{
				return new Ingredient () {ID = -1, ECode = "E???", Title = "Error", Description = "No such ID in DB", Status = -1, STitle = "Error" };
			}
		}

		//Получить из базы все ингредиенты
		public IList<Ingredient> ReadAllItemsFromDB() 
		{
			var items = from i in database.Table<Ingredient>()
				select i;
			return items.ToList ();
		}

		//Получить из базы ингредиенты по совпадению с кодом или заголовком
		//возвращаем лист ингредиентов
		public IList<Ingredient> ReadItemsFromDBbyTitle (String query)
		{
			// The query is transliterated before matching, so the same text is compared against
			// both ECode and STitle.
			query=Transliterator.Transliterate(query);			
			List<Ingredient> items = database.Table<Ingredient> ().Where(t => t.ECode.Contains (query)).ToList();
			List<Ingredient> itemsS = database.Table<Ingredient> ().Where (t => t.STitle.Contains (query)).ToList ();
			// Title matches whose ID already appears among code matches are dropped, so code
			// matches come first and no record is listed twice; j is stepped back after each
			// removal so the shifted element is not skipped.
			for (int i = 0; i < items.Count; i++) 
			{
				for (int j = 0; j < itemsS.Count; j++) 
				{
					if (items [i].ID == itemsS [j].ID) 
					{
						itemsS.RemoveAt (j);//удаляем этот элемент
						j--;
					}
				}
			}
			if (itemsS.Count > 0) 
			{
				items.AddRange (itemsS);
			}
			return items;
		}
	}
}
