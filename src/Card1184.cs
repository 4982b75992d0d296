/*
 * Declares a sealed PackCard whose Slot override returns 1184.
 */
namespace AbsurdArsenal
{
	public sealed class Card1184 : PackCard
	{
		protected override int Slot => 1184;
	}
}
