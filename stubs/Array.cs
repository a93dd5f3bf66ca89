// Stand-in for the Microsoft.SmallBasic.Library runtime, which no package registry serves.
namespace Microsoft.SmallBasic.Library
{
	public static class Array
	{
		public static Primitive GetItemCount(Primitive array) => array.items?.Count ?? 0;
	}
}
