/*
 * Declares a sealed PackCard whose Slot override returns 1168.
 */
namespace AbsurdArsenal
{
	public sealed class Card1168 : PackCard
	{
		protected override int Slot => 1168;
	}
}
