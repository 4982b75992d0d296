/*
 * Declares a sealed PackCard whose Slot override returns 1167.
 */
namespace AbsurdArsenal
{
	public sealed class Card1167 : PackCard
	{
		protected override int Slot => 1167;
	}
}
