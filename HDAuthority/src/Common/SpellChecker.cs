using Garrario.HelpDesk.UIControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace Garrario.HelpDesk.Common
{
    /// <summary>
    /// Static helpers that spell-check a KSTextBox through Word and replace words in the box's text
    /// in place.
    /// </summary>
    public class SpellChecker
    {


        /// <summary>
        /// Constructor
        /// </summary>
        public SpellChecker()
        {

        }

        /// <summary>
        /// Process HTML tags and replace to white space.
        /// </summary>
        /// <param name="strHTML">Contains string which is process.</param>
        /// <returns>processed string.</returns>
        private static string ProcessHTML(string strHTML)
        {
            // Each pass removes at most one opening-style tag and one closing tag, so the loop
            // repeats until no '<' is left in the string.
            bool blnLoop = true;

            //Process:1 -> To be processed java string format either RemoveHTMLtagFormat1 or RemoveHTMLtagFormat2
            //Process:2 -> If attached HTML string tags remove both formate processing.
            //Process:3 -> If not given string process return string

            do
            {
                RemoveHTMLtagFormat1(ref strHTML);
                RemoveHTMLtagFormat2(ref strHTML);

                // Text holding a '<' with no '>' after it is never shortened by either helper, so
                // this condition stays true on every pass.
                if ((strHTML.IndexOf("<") < 0) && (strHTML.IndexOf("</") < 0))
                {
                    blnLoop = false;
                }
            } while (blnLoop);

            return strHTML;
        }

        /// <summary>
        /// Escape from  left side HTML tags and it remove start to end.
        /// </summary>
        /// <param name="strHTML">Contains string which is process.</param>
        private static void RemoveHTMLtagFormat1(ref string strHTML)
        {
            //Find left side string
            int intStartIndex = strHTML.IndexOf("<");

            // The '<' found here need not belong to the '>' picked by FindEndingIndex; the range
            // is removed only when the '<' comes first.
            if (intStartIndex >= 0)
            {
                //Find HTML tag end string
                int intEndIndex = FindEndingIndex(strHTML);

                //Remove processing string
                if (intStartIndex < intEndIndex)
                {
                    // The removed range includes the ending character, e.g. "a<b>c" with start 1
                    // and end 3 becomes "ac".
                    strHTML = strHTML.Remove(intStartIndex, intEndIndex - intStartIndex + 1);
                }
            }
        }

        /// <summary>
        /// Find and return ending index of HTML string tag.
        /// </summary>
        /// <param name="strProcess">Contains string to be process.</param>
        /// <returns>return end index of HTML tag string.</returns>
        private static int FindEndingIndex(string strProcess)
        {
            // Both results start at -1, so text with neither '/>' nor '>' returns -1 and the
            // caller removes nothing.
            int intTag = -1;
            int intEndingIndex = -1;

            //Find char index '/>'
            intTag = strProcess.IndexOf("/>");

            //Based on '/>' index, find ending index
            if (intTag >= 0)
            {
                int intRight = strProcess.IndexOf(">");

                if (intTag >= 0)
                {
                    // The earlier of the '/>' position and the first '>' is taken as the end of
                    // the tag.
                    intEndingIndex = (intTag < intRight) ? intTag : intRight;
                }
                else
                {
                    intEndingIndex = intRight;
                }
            }
            else
            {
                //Based on '>' index, find ending index
                intEndingIndex = strProcess.IndexOf(">");
            }

            return intEndingIndex;
        }

        /// <summary>
        /// Escape from  right side HTML tags and it remove start to end.
        /// </summary>
        /// <param name="strHTML">Contains string which is process.</param>
        private static void RemoveHTMLtagFormat2(ref string strHTML)
        {
            //Find right side string
            int intStart = strHTML.IndexOf("</");

            // Only the first '</' and the first '>' anywhere in the string are compared, so a '>'
            // before the '</' leaves the string unchanged.
            if (intStart >= 0)
            {
                //Find right side ending string
                int intMid = strHTML.IndexOf(">");

                //Remove start string of index
                if (intStart < intMid)
                {
                    // For "x</p>y", start 1 and '>' at 4 remove four characters, leaving "xy".
                    strHTML = strHTML.Remove(intStart, intMid - intStart + 1);
                }
            }
        }

        /// <summary>
        /// Replace white space based on html symboles
        /// </summary>
        /// <param name="strProcess">Contains string which is process.</param>
        /// <returns>processed string.</returns>
        private static string ReplaceHTMLSymbols(string strProcess)
        {
            // Padding every '<' and '>' with a space makes a tag a separate token when the text is
            // split on spaces, e.g. "a<b>c" becomes "a <b> c".
            strProcess = strProcess.Replace("<", " <");
            strProcess = strProcess.Replace(">", "> ");

            return strProcess;
        }

        /// <summary>
        /// Spell checks an object, for now this is limited to text boxes.
        /// </summary>
        /// <param name="objTextBox">Control to be spell checked</param>
        /// <param name="strFormName">Name of form calling spell checker</param>
        public static void SpellCheck(KSTextBox objTextBox, string strFormName)
        {
            string[] words = null;
            string strSpelling, strProcessed;
            string strBeforeSelection = "";

            // When nothing is selected, the whole text is checked after tag padding; a selection
            // is split directly without padding.
            if (objTextBox.SelectedText == "")
            {
                strSpelling = objTextBox.Text;
                strProcessed = ReplaceHTMLSymbols(strSpelling);
                words = strProcessed.Split(new char[] { ' ', '\t', '\r', '\n' });
            }
            else
            {
                words = objTextBox.SelectedText.Split(new char[] { ' ', '\t', '\r', '\n' });
                strBeforeSelection = objTextBox.Text.Substring(0, objTextBox.SelectionStart);
            }

            // Both tables are keyed by the misspelled word text, so the comparisons are exact and
            // case-sensitive.
            Hashtable htIgnoreWords = new Hashtable();
            string actualstr = "";
            bool breakMultipleLoop = false;

            // Occurrence counts per word let SelectText highlight the n-th occurrence of a word
            // rather than always the first.
            int count = 0;
            int startIndex = 0;

            Hashtable htWordsCount = new Hashtable();
            SpellCheck spl = null;

            try
            {
                // Word is started here; if it cannot be created, the constructor throws
                // WordRequiredException and the catch below shows the localized message.
                spl = new SpellCheck();

                foreach (string str in words)
                {
                    // Splitting on consecutive separators yields empty entries, which are skipped
                    // here.
                    if (str.Length != 0 && str != "")
                    {
                        bool blnContain = false;

                        for (int i = 0; i < htIgnoreWords.Count; i++)
                        {
                            if (htIgnoreWords.ContainsValue(str))
                            {
                                blnContain = true;
                                break;
                            }
                        }

                        if (!blnContain)
                        {
                            // Suggest returns null for a correctly spelled word, so only
                            // misspelled words reach the dialog.
                            string[] strSpellCheck = spl.Suggest(str);

                            if (strSpellCheck != null)
                            {
                                // The count is removed and re-added because a Hashtable entry
                                // holds a boxed int.
                                if (!htWordsCount.ContainsKey(str))
                                {
                                    htWordsCount.Add(str, 1 + Regex.Matches(strBeforeSelection, WordPattern(str)).Count);
                                }
                                else
                                {
                                    count = Convert.ToInt32(htWordsCount[str]);
                                    htWordsCount.Remove(str);
                                    htWordsCount.Add(str, ++count);
                                }
                                

                                // startIndex is set to the position of this occurrence and is used
                                // later by the change operations.
                                SelectText(objTextBox, str, Convert.ToInt32(htWordsCount[str]), ref startIndex);
                                actualstr = "";

                                foreach (string s in strSpellCheck)
                                {
                                    // Suggestions are handed to the dialog as one comma-joined
                                    // string, with a trailing comma after the last one.
                                    actualstr += s.ToString() + ",";
                                }


                                using (frmSpelling frm = new frmSpelling())
                                {
                                    frm.PassedText = str;
                                    frm.SuggestedWords = actualstr;
                                    frm.ShowDialog();

                                    // Cancel stops the whole check, and the completion message is
                                    // then not shown.
                                    if (frm.IsCancel)
                                    {
                                        breakMultipleLoop = true;
                                        break;
                                    }

                                    switch (frm.Operation)
                                    {
                                        case "BTN_CHANGE":

                                            // PassedText holds the word as edited in the dialog,
                                            // which replaces the selected occurrence.
                                            ReplaceSelectedText(objTextBox, str, frm.PassedText, startIndex, ref htWordsCount);
                                            break;

                                        case "BTN_CHANGE_ALL":

                                            // The words array is updated too, so later iterations
                                            // see the replacement instead of the old word.
                                            ReplaceAll(objTextBox, str, frm.PassedText, startIndex, ref htWordsCount, ref words);
                                            break;

                                        case "BTN_IGNORE_ALL":

                                            // Adding the same word twice would throw, but ignored
                                            // words are filtered before the dialog so a word is
                                            // added once.
                                            htIgnoreWords.Add(str, str);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                // The completion message only appears when the loop ran to the end without a
                // cancel.
                if (!breakMultipleLoop)
                {
                    ShowMessageBox("MSG_SPELL_CHECK_COMPLETE", strFormName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (WordRequiredException)
            {
                ShowMessageBox("MSG_MSWORD_REQUIRED", strFormName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Word is only released when the SpellCheck finalizer runs, not at this point.
            spl = null;
        }

        private static void IgnoreAll(TextBox objTextBox, string strActualText, string strReplaceText, int intSelectedTextIndex, ref Hashtable htWordsCount)
        {
        }


        private static void ReplaceSelectedText(TextBox objTextBox, string strActualText, string strReplaceText, int intSelectedTextIndex, ref Hashtable htWordsCount)
        {

            // The count for this word is decremented because the replaced occurrence no longer
            // exists in the text.
            int intCount = (int)htWordsCount[strActualText];
            htWordsCount.Remove(strActualText);

            htWordsCount.Add(strActualText, --intCount);
            // The text is padded with a space on each side, so intSelectedTextIndex is an offset
            // into this padded string.
            string strProcessString = " " + objTextBox.Text + " ";
            strProcessString = strProcessString.Remove(intSelectedTextIndex, strActualText.Length);

            strProcessString = strProcessString.Insert(intSelectedTextIndex, strReplaceText);

            // Trim removes the padding spaces again, together with any leading or trailing
            // whitespace of the original text.
            objTextBox.Text = strProcessString.Trim();
            objTextBox.Focus();
            
        }

        private static void ReplaceAll(TextBox objTextBox, string strActualText, string strReplaceText, int intSelectedTextIndex, ref Hashtable htWordsCount, ref string[] words)
        {
            string strProcessString = " " + objTextBox.Text + " ";
            // The word is replaced only where it stands as a whole word, not inside longer
            // words.
            strProcessString = Regex.Replace(strProcessString, WordPattern(strActualText), strReplaceText.Replace("$", "$$"));

            for (int i = 0; i < words.Length; i++)
            {
                words[i] = Regex.Replace(words[i], WordPattern(strActualText), strReplaceText.Replace("$", "$$"));
            }

            objTextBox.Text = strProcessString.Trim();
            objTextBox.Focus();
        }

        private static void SelectText(TextBox objTextBox, string strSelectedText, int intWordCount, ref int intSelectedTextIndex)
        {
            // The same one-space padding as in the replace methods keeps the computed index in the
            // same coordinate system.
            string strProcessString = " " + objTextBox.Text + " ";

            // Only whole-word occurrences are counted, so the index refers to the n-th one. A
            // selection that starts or ends inside a word gives a part word that is no whole word,
            // and then every occurrence counts.
            MatchCollection objMatches = Regex.Matches(strProcessString, WordPattern(strSelectedText));
            if (objMatches.Count < intWordCount)
            {
                objMatches = Regex.Matches(strProcessString, Regex.Escape(strSelectedText));
            }
            intSelectedTextIndex = objMatches[intWordCount - 1].Index;

            // One is subtracted to map from the padded string back to the text box, whose text has
            // no leading space.
            objTextBox.SelectionStart = intSelectedTextIndex - 1;
            objTextBox.SelectionLength = strSelectedText.Length;
        }

        private static string WordPattern(string strWord)
        {
            string strPattern = Regex.Escape(strWord);
            if (Regex.IsMatch(strWord.Substring(0, 1), @"\w"))
            {
                strPattern = @"(?<!\w)" + strPattern;
            }
            if (Regex.IsMatch(strWord.Substring(strWord.Length - 1), @"\w"))
            {
                strPattern += @"(?!\w)";
            }
            return strPattern;
        }

        /// <summary>
        /// Display message either database string or static string.
        /// </summary>
        /// <param name="MessageTag">Contains message string.</param>
        /// <param name="Caption">Contains caption string.</param>
        /// <param name="Buttons">Contains message box buttons.</param>
        /// <param name="Icon">Contains message box icon.</param>
        private static DialogResult ShowMessageBox(string MessageTag, string Caption
            , System.Windows.Forms.MessageBoxButtons Buttons
            , System.Windows.Forms.MessageBoxIcon Icon)
        {
            DialogResult objDialogResult = DialogResult.No;
            // The message tag is resolved to display text through GetDBLabelText before the box is
            // shown.
            ControlParser objControlParser = new ControlParser();
            objDialogResult = System.Windows.Forms.MessageBox.Show(objControlParser.GetDBLabelText(MessageTag)
                                                                    , Caption
                                                                    , Buttons
                                                                    , Icon);
            objControlParser.Dispose();
            objControlParser = null;

            return objDialogResult;
        }
    }
}
