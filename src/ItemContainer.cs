/*
 * An item that holds other items and has filters, and can list everything inside it at any depth.
 */
using System.Collections.Generic;

namespace EFT.InventoryLogic
{
	public class ItemContainer : Item, IContainer
	{
		public List<Item> Items = new List<Item>();

		public ItemFilter[] Filters { get; set; }

		/// <summary>
		/// Pre-order: each item is yielded before its own contents, recursing into nested
		/// containers to any depth.
		/// </summary>
		public IEnumerable<Item> GetAllItemsFromCollection()
		{
			foreach (Item item in Items)
			{
				yield return item;
				if (item is ItemContainer container)
				{
					foreach (Item nestedItem in container.GetAllItemsFromCollection())
					{
						yield return nestedItem;
					}
				}
			}
		}
	}
}
