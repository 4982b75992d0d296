/*
 * Declares a sealed PackCard whose Slot override returns 1158.
 */
namespace AbsurdArsenal
{
	public sealed class Card1158 : PackCard
	{
		protected override int Slot => 1158;
	}
}
