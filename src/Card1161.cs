/*
 * Declares a sealed PackCard whose Slot override returns 1161.
 */
namespace AbsurdArsenal
{
	public sealed class Card1161 : PackCard
	{
		protected override int Slot => 1161;
	}
}
