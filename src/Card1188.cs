/*
 * Declares a sealed PackCard whose Slot override returns 1188.
 */
namespace AbsurdArsenal
{
	public sealed class Card1188 : PackCard
	{
		protected override int Slot => 1188;
	}
}
