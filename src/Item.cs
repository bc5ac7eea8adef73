/*
 * Defines the base item, identified by the string Id that filters match against.
 */
namespace EFT.InventoryLogic
{
	public class Item
	{
		public string Id;
	}
}
