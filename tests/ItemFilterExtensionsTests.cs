/*
 * Tests the filter-array checks and container acceptance, covering null and empty filter arrays
 * and exclusions buried in nested containers.
 */
using EFT.InventoryLogic;
using Xunit;

public class ItemFilterExtensionsTests
{
	/// <summary>
	/// One filter allowing only "case" and excluding "grenade".
	/// </summary>
	private static readonly ItemFilter[] filters = { new ItemFilter { Filter = new[] { "case" }, ExcludedFilter = new[] { "grenade" } } };

	[Fact]
	public void CheckItemFilter()
	{
		Assert.True(filters.CheckItemFilter(new Item { Id = "case" }));
		Assert.False(filters.CheckItemFilter(new Item { Id = "ammo" }));
		// A null or empty filter array is expected to accept any item, even one whose Id is null.
		Assert.True(((ItemFilter[])null).CheckItemFilter(new Item()));
		Assert.True(new ItemFilter[0].CheckItemFilter(new Item()));
	}

	[Fact]
	public void CheckItemExcludedFilter()
	{
		Assert.True(filters.CheckItemExcludedFilter(new Item { Id = "ammo" }));
		Assert.False(filters.CheckItemExcludedFilter(new Item { Id = "grenade" }));
	}

	[Fact]
	public void CanAccept()
	{
		ItemContainer inner = new ItemContainer { Id = "case" };
		ItemContainer item = new ItemContainer { Id = "case", Items = { inner } };
		ItemContainer container = new ItemContainer { Filters = filters };
		Assert.True(container.CanAccept(item));
		// A default ItemFilter, whose empty Filter matches nothing, sits beside the real one, and
		// the item is still expected to be accepted.
		Assert.True(new ItemContainer { Filters = new[] { new ItemFilter(), filters[0] } }.CanAccept(item));
		// The grenade sits two levels down, inside inner inside item, so rejection here shows
		// exclusions are expected to reach nested contents.
		inner.Items.Add(new Item { Id = "grenade" });
		Assert.False(container.CanAccept(item));
	}
}
