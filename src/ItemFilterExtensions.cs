using System.Linq;
using EFT.InventoryLogic;

public static class ItemFilterExtensions
{
	public static bool CheckItemExcludedFilter(this ItemFilter[] filters, Item item)
	{
		return CheckFilters(filters, item, checkOnlyExclusive: true);
	}

	public static bool CheckItemFilter(this ItemFilter[] filters, Item item)
	{
		return CheckFilters(filters, item, checkOnlyExclusive: false);
	}

	private static bool CheckFilters(ItemFilter[] filters, Item item, bool checkOnlyExclusive)
	{
		// A null or empty filter list accepts everything.
		if (filters == null)
		{
			return true;
		}
		if (filters.Length == 0)
		{
			return true;
		}
		ItemContainer itemContainer = item as ItemContainer;
		Item[] nestedItems;
		// Nested items are collected once, before the loop, and reused for every filter.
		nestedItems = itemContainer != null ? itemContainer.GetAllItemsFromCollection().ToArray() : null;
		ItemFilter[] filterArray = filters;
		foreach (ItemFilter itemFilter in filterArray)
		{
			// One passing filter accepts the item. The exclusive-only
			// path skips the include check.
			if (!(checkOnlyExclusive ? itemFilter.CheckItemExcludedFilter(item) : (itemFilter.CheckItemFilter(item) && itemFilter.CheckItemExcludedFilter(item))))
			{
				continue;
			}
			bool passed = true;
			if (nestedItems != null && nestedItems.Length != 0)
			{
				for (int j = 0; j < nestedItems.Length; j++)
				{
					// Nested items face only the exclude check, so a container holding something
					// excluded fails the filter even when the container itself passes.
					if (!itemFilter.CheckItemExcludedFilter(nestedItems[j]))
					{
						passed = false;
					}
				}
			}
			if (passed)
			{
				return true;
			}
		}
		return false;
	}

	public static bool CanAccept(this IContainer container, Item item)
	{
		return container.Filters.CheckItemFilter(item);
	}
}
