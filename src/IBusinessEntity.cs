/*
 * Declares the integer ID contract that Ingredient implements as its auto-increment primary key.
 */
namespace Ingredients
{
	public interface IBusinessEntity
	{
		int ID { get; set; }
	}
}
