/*
 * Declares a sealed PackCard whose Slot override returns 1173.
 */
namespace AbsurdArsenal
{
	public sealed class Card1173 : PackCard
	{
		protected override int Slot => 1173;
	}
}
