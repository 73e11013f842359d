namespace Garrario.HelpDesk.Common
{
  /// <summary>
  /// This class allows us to conveniently store "list-items" into containers such as ArrayList objects.
  /// </summary>
  public class ListItem
  {
    /// <summary>
    /// Fields start empty, so an item built with the default constructor returns "" instead of
    /// null.
    /// </summary>
    private string m_ID = "";
    private string m_text = "";
    private string m_value = "";

    /// <summary>
    /// Initializes a new instance of the <see cref="T:Garrario.HelpDesk.Common.ListItem" /> class.
    /// </summary>
    public ListItem()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:Garrario.HelpDesk.Common.ListItem" /> class.
    /// </summary>
    /// <param name="id">The id.</param>
    /// <param name="mValue">The m value.</param>
    /// <param name="mText">The m text.</param>
    public ListItem(string id, string mValue, string mText)
    {
      this.m_ID = id;
      this.m_value = mValue;
      this.m_text = mText;
    }

    public string Text
    {
      get
      {
        return this.m_text;
      }
      set
      {
        this.m_text = value;
      }
    }

    /// <summary>
    /// Gets or sets the item ID.
    /// </summary>
    /// <value>The item ID.</value>
    public string ItemID
    {
      get
      {
        return this.m_ID;
      }
      set
      {
        this.m_ID = value;
      }
    }

    public string Value
    {
      get
      {
        return this.m_value;
      }
      set
      {
        this.m_value = value;
      }
    }

    /// <summary>
    /// Returns Text so that lists and combo boxes holding this item show its text.
    /// </summary>
    public override string ToString()
    {
      return this.m_text;
    }
  }
}
