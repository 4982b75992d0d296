/*
 * Declares a sealed PackCard whose Slot override returns 1157.
 */
namespace AbsurdArsenal
{
	public sealed class Card1157 : PackCard
	{
		protected override int Slot => 1157;
	}
}
