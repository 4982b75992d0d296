/*
 * Declares a sealed PackCard whose Slot override returns 1174.
 */
namespace AbsurdArsenal
{
	public sealed class Card1174 : PackCard
	{
		protected override int Slot => 1174;
	}
}
