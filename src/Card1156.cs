/*
 * Declares a sealed PackCard whose Slot override returns 1156.
 */
namespace AbsurdArsenal
{
	public sealed class Card1156 : PackCard
	{
		protected override int Slot => 1156;
	}
}
