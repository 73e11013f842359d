/*
 * Holds one list entry as three strings (an ID, a value and display text), each starting empty and
 * settable through the constructor or the properties, so it can be placed in a list control.
 */
namespace Garrario.HelpDesk.Common
{
    public class KSListItem
    {
        private string m_ID = "";
        private string m_text = "";
        private string m_value = "";

        public KSListItem()
        {
        }
        
        public KSListItem(string id, string mValue, string mText)
        {
            m_ID = id;
            m_value = mValue;
            m_text = mText;
        }

        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
            }
        }

        public string ItemID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public string Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        /// <summary>
        /// List and combo controls display an item's ToString, so the entry appears by its Text
        /// while ItemID and Value stay hidden.
        /// </summary>
        public override string ToString()
        {
            return m_text;
        }
    }
}
