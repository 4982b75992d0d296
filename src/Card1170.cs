/*
 * Declares a sealed PackCard whose Slot override returns 1170.
 */
namespace AbsurdArsenal
{
	public sealed class Card1170 : PackCard
	{
		protected override int Slot => 1170;
	}
}
