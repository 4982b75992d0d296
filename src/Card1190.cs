/*
 * Declares a sealed PackCard whose Slot override returns 1190.
 */
namespace AbsurdArsenal
{
	public sealed class Card1190 : PackCard
	{
		protected override int Slot => 1190;
	}
}
