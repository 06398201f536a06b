// Replaces Keyoti.RapidSpell.LanguageType from the Keyoti RapidSpell library.
// Only the member frm15eClone sets (GUILanguage, LanguageParser).

namespace Keyoti.RapidSpell
{
	public enum LanguageType
	{
		English
	}
}
