/*
 * Declares a sealed PackCard whose Slot override returns 1192.
 */
namespace AbsurdArsenal
{
	public sealed class Card1192 : PackCard
	{
		protected override int Slot => 1192;
	}
}
