// Replaces Keyoti.RapidSpell.Options.UserOptions from the Keyoti RapidSpell library.
// Only its nested StorageType enum, with the member frm15eClone sets
// (RapidSpellAsYouType.OptionsStorageLocation).

namespace Keyoti.RapidSpell.Options
{
	public static class UserOptions
	{
		public enum StorageType
		{
			UserApplicationData
		}
	}
}
