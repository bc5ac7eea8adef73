/*
 * Checks an item's Id against an allow list and an exclusion list.
 */
using System.Linq;

namespace EFT.InventoryLogic
{
	public class ItemFilter
	{
		public string[] Filter = new string[0];
		public string[] ExcludedFilter = new string[0];

		public bool CheckItemFilter(Item item)
		{
			// Exact, case-sensitive match, so an empty Filter matches nothing.
			return Filter.Contains(item.Id);
		}

		public bool CheckItemExcludedFilter(Item item)
		{
			// True means the item is not excluded, so an empty list excludes nothing.
			return !ExcludedFilter.Contains(item.Id);
		}
	}
}
