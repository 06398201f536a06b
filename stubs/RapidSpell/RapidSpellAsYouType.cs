// Replaces Keyoti.RapidSpell.RapidSpellAsYouType from the Keyoti RapidSpell library.
// A Component that only holds the settings frm15eClone's InitializeComponent gives
// it. frm15eClone sets TextBoxBase and TextComponent to null, so it is attached to
// no text box: nothing is checked, underlined or offered in a menu, and no
// dictionary or options file is read or written.

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Keyoti.RapidSpell
{
	public class RapidSpellAsYouType : Component
	{
		public RapidSpellAsYouType()
		{
		}

		public RapidSpellAsYouType(IContainer container)
		{
			if (container != null) container.Add(this);
		}

		// Menu texts
		public string AddMenuText { get; set; }
		public string IgnoreAllMenuText { get; set; }
		public string IgnoreMenuText { get; set; }
		public string RemoveDuplicateWordText { get; set; }

		// What is checked and how
		public bool AllowAnyCase { get; set; }
		public bool AllowMixedCase { get; set; }
		public bool AutoCorrectEnabled { get; set; }
		public bool CheckAsYouType { get; set; }
		public bool CheckCompoundWords { get; set; }
		public bool CheckDisabledTextBoxes { get; set; }
		public bool CheckReadOnlyTextBoxes { get; set; }
		public bool FindCapitalizedSuggestions { get; set; }
		public bool IgnoreAllFields { get; set; }
		public bool IgnoreCapitalizedWords { get; set; }
		public bool IgnoreIncorrectSentenceCapitalization { get; set; }
		public bool IgnoreInEnglishLowerCaseI { get; set; }
		public bool IgnoreReadOnlyFields { get; set; }
		public bool IgnoreTextChanged { get; set; }
		public bool IgnoreURLsAndEmailAddresses { get; set; }
		public bool IgnoreWordsWithDigits { get; set; }
		public bool IgnoreXML { get; set; }
		public bool IncludeUserDictionaryInSuggestions { get; set; }
		public bool LookIntoHyphenatedText { get; set; }
		public bool SeparateHyphenWords { get; set; }
		public bool SuggestSplitWords { get; set; }
		public bool UpdateAllTextBoxes { get; set; }
		public bool V2Parser { get; set; }
		public bool WarnDuplicates { get; set; }
		public int ConsiderationRange { get; set; }
		public LanguageType GUILanguage { get; set; }
		public LanguageType LanguageParser { get; set; }
		public SuggestionsMethodType SuggestionsMethod { get; set; }

		// Context menu
		public ContextMenuStrip ContextMenuStripDefault { get; set; }
		public bool ContextMenuStripEnabled { get; set; }
		public bool ShowAddMenuOption { get; set; }
		public bool ShowCutCopyPasteMenuOnTextBoxBase { get; set; }
		public bool ShowSuggestionsContextMenu { get; set; }
		public bool ShowSuggestionsWhenTextIsSelected { get; set; }

		// Files and user options
		public string DictFilePath { get; set; }
		public string UserDictionaryFile { get; set; }
		public bool OptionsEnabled { get; set; }
		public string OptionsFileName { get; set; }
		public Options.UserOptions.StorageType OptionsStorageLocation { get; set; }

		// The text box checked (none in this program)
		public TextBoxBase TextBoxBase { get; set; }
		public Control TextComponent { get; set; }

		// Underline of a misspelt word
		public Color UnderlineColor { get; set; }
		public UnderlineStyle UnderlineStyle { get; set; }
		public int UnderlineYOffset { get; set; }
	}
}
