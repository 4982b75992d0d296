/*
 * Declares a sealed PackCard whose Slot override returns 1176.
 */
namespace AbsurdArsenal
{
	public sealed class Card1176 : PackCard
	{
		protected override int Slot => 1176;
	}
}
