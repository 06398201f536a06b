// Replaces Keyoti.RapidSpell.SuggestionsMethodType from the Keyoti RapidSpell library.
// Only the member frm15eClone sets (SuggestionsMethod).

namespace Keyoti.RapidSpell
{
	public enum SuggestionsMethodType
	{
		Hybrid
	}
}
