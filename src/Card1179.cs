/*
 * Declares a sealed PackCard whose Slot override returns 1179.
 */
namespace AbsurdArsenal
{
	public sealed class Card1179 : PackCard
	{
		protected override int Slot => 1179;
	}
}
