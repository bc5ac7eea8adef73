/*
 * Exposes the array of item filters a container carries.
 */
namespace EFT.InventoryLogic
{
	public interface IContainer
	{
		ItemFilter[] Filters { get; }
	}
}
