/*
 * Declares a sealed PackCard whose Slot override returns 1162.
 */
namespace AbsurdArsenal
{
	public sealed class Card1162 : PackCard
	{
		protected override int Slot => 1162;
	}
}
