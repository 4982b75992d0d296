/*
 * Declares a sealed PackCard whose Slot override returns 1191.
 */
namespace AbsurdArsenal
{
	public sealed class Card1191 : PackCard
	{
		protected override int Slot => 1191;
	}
}
