// Replaces Keyoti.RapidSpell.UnderlineStyle from the Keyoti RapidSpell library.
// Only the member frm15eClone sets (RapidSpellAsYouType.UnderlineStyle).

namespace Keyoti.RapidSpell
{
	public enum UnderlineStyle
	{
		Scored
	}
}
