#region using statements

using LorriFen.Web.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

#endregion

namespace LorriFen.Web.Controls
{
    #region class LabelComboBoxControl
    /// <summary>
    /// This is a generic user control that be used in lots of places where you need a label and combo box
    /// together in order to write less HTML code.
    /// </summary>
    public class LabelComboBoxControl : LorriFen.Web.Controls.WebBaseControl
    {

        #region Protected Controls
        /// <summary>
        /// Enabled is applied to this panel, so it covers the label and the drop-down together.
        /// </summary>
        protected Panel LabelComboBoxMainPanel;
        /// <summary>
        /// Styled through ControlsContainerCssClass.
        /// </summary>
        protected Panel ControlsContainer;
        /// <summary>
        /// The caption shown beside the drop-down.
        /// </summary>
        protected Label Label;
        /// <summary>
        /// The drop-down itself. Items, the selection and Text all read and write this list.
        /// </summary>
        protected DropDownList ComboBox;
        #endregion

        #region Private Variables
        /// <summary>
        /// Held in a field, not ViewState, so the page must assign it again on each request.
        /// Otherwise the selection change is not passed on.
        /// </summary>
        private SelectedIndexChanged onSelectedIndexChangedEvent;
        #endregion

        #region Events

            #region ComboBoxSelectedIndexChanged(object sender, EventArgs e)
            /// <summary>
            /// This event is fired when the selected index of the Combo Box changes
            /// </summary>
            protected void ComboBoxSelectedIndexChanged(object sender, EventArgs e)
            {
                // find out if the event was hooked up
                if (this.HasOnSelectedIndexChangedEvent)
                {
                    // Call the delegate
                    this.OnSelectedIndexChangedEvent(this.ComboBox.SelectedItem);
                }
            }
            #endregion

            #region Page_Load(object sender, EventArgs e)
            /// <summary>
            /// This event is fired when the page loads
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            protected void Page_Load(object sender, EventArgs e)
            {
                // Makes every selection change post back so that ComboBoxSelectedIndexChanged can
                // run on the server.
                this.ComboBox.AutoPostBack = true;

 
            }
            #endregion

        #endregion

        #region Methods

            #region FindItemIndexByValue(string itemValue, bool allowPartialMatch = false)
            /// <summary>
            /// This method returns the index of the item with the value given, or -1 if not found
            /// </summary>
            public int FindItemIndexByValue(string itemValue, bool allowPartialMatch = false)
            {
                // Returns -1 if not found
                int foundIndex = -1;

                // Initial counter value is -1
                int counter = -1;

                // Locals
                string matchedValue = "";
                // The value lowercased with "_" turned into spaces. This matches LoadItems(Type),
                // where a member "A_B" gets the text "A B".
                string matchedName = "";
                // The search value lowercased, so all matches ignore case. "ABC" finds an item
                // whose value is "abc".
                string itemToMatch = "";

                // if the string 'itemValue' is not empty
                if (!(String.IsNullOrEmpty(itemValue)))
                {
                    // Assign
                    itemToMatch = itemValue.ToLower();

                    // Iterate the collection of ListItem objects
                    foreach (ListItem item in this.ComboBox.Items)
                    {
                        // Increment the value for the property 'counter'
                        counter++;

                        // if the Value property is not null
                        if (item.Value != null)
                        {
                            // Assign
                            matchedValue = item.Value.ToLower();

                            // This is for lookups with an enum. Since there is
                            // no way to get out _3+ and 3+, so we reverse replace
                            // _ with a space so that they will match
                            matchedName = item.Value.ToLower().Replace("_", " ");
                            
                            // Find if an exact match occurs
                            if (matchedValue == itemToMatch)
                            {
                                // match
                                foundIndex = counter;
                                // Stops at the first item in list order that matches by any rule.
                                // An earlier partial match beats a later exact one.
                                break;
                            }
                            else if (matchedName == itemToMatch)
                            {
                                // match for reverting _ to spaces
                                foundIndex = counter;
                                // Lets display-style input find an enum-named value. "a b" finds
                                // the value "A_B".
                                break;
                            }
                            else if ((allowPartialMatch == true) && (matchedValue.Contains(itemToMatch)))
                            {
                                // partial match
                                foundIndex = counter;
                                // Only when partial matching is enabled. The item value has to
                                // contain the search text: "ab" finds "xaby", not the other way
                                // round.
                                break;
                            }
                        }
                    }
                }

                // return value
                return foundIndex;
            }
            #endregion

            #region FrameworkInitialize()
            /// <summary>
            /// This method initializes the framework and finds the child controls
            /// </summary>
            protected override void FrameworkInitialize()
            {
                // Call base
                base.FrameworkInitialize();

                // make sure viewstate is enabled
                this.EnableViewState = true;

                // Get the main panel
                this.LabelComboBoxMainPanel = this.FindControl("LabelComboBoxMainPanel") as Panel;
 
                // Get the controls container
                this.ControlsContainer = this.FindControl("ControlsContainer") as Panel;
 
                // Get the label
                this.Label = this.FindControl("Label") as Label;
 
                // Get the combobox
                this.ComboBox = this.FindControl("ComboBox") as DropDownList;
                // Page_Load sets AutoPostBack again.
                this.ComboBox.AutoPostBack = true;
                // The only place this handler is attached, so it runs once per change.
                this.ComboBox.SelectedIndexChanged += new EventHandler(ComboBoxSelectedIndexChanged);

            }
            #endregion
  
            #region LoadItems(Type enumType)
            /// <summary>
            /// This method loads the Items from an enum type
            /// </summary>
            public void LoadItems(Type enumType)
            {
                // locals
                string[] names = null;
                // Enum.GetNames and Enum.GetValues both return members ordered by underlying
                // value, so index i in each refers to the same member.
                Array values = null;
                // The member name with underscores kept, because an enum value's ToString gives
                // its name, not its number.
                string itemValue = "";
                // Starts at -1 and is incremented before use, so the first read is index 0.
                int counter = -1;
                // Shown text: the name with "_" replaced by a space. "Big_Size" displays "Big
                // Size" and keeps the value "Big_Size".
                string itemName = "";

                // Clear any existing values
                this.ComboBox.Items.Clear();

                // if the enumType is valid
                if (enumType.IsEnum)
                {
                    //Get the names.
                    names = Enum.GetNames(enumType);

                    // Get the values (if needed).
                    values = Enum.GetValues(enumType);
                    
                    // if we have a valid object
                    if ((names != null) && (names.Length > 0) && (values != null) && (values.Length == names.Length))
                    {
                        // iterate the collection of names as strings
                        foreach (string name in names)
                        {
                            // Increment the value for the property 'counter'
                            counter++;

                            // Retrieve the corresponding enum
                            itemValue = values.GetValue(counter).ToString();

                            // This is for the enums and is done so that 3+ will show up. If an underscore is
                            // passed in, that is how they get replaced.
                            itemName = name.Replace("_", " ");

                            // Create a filled ListItem
                            ListItem item = new ListItem(itemName, itemValue);

                            // Add this new object to the combo box
                            this.ComboBox.Items.Add(item);
                        }
                    }
                }

            }
            #endregion

            #region LoadItems<T>(List<T> items)
            /// <summary>
            /// This method loads the Items from a list
            /// </summary>
            public void LoadItems<T>(List<T> items, bool addEmptyRowAtTop = false)
            {
                // Clear any existing values
                this.ComboBox.Items.Clear();

                // if the incoming items are strongly typed list is not null and has at least one item
                if ((items != null) && (items.Count() > 0))
                {
                    // allow a blank row to be added to the top
                    if (addEmptyRowAtTop)
                    {
                        // The blank row is added only when the list has items. An empty or null
                        // list leaves the drop-down fully empty.
                        ComboBox.Items.Add("");
                    }
 
                    // Now decide what kind of list this is
                    foreach (T item in items)
                    {
                        // Get this object
                        object currentItem = item;

                        // Verify we have a valid object
                        if (currentItem != null)
                        {
                            // Assume we have a primary key object
                            IPrimaryKey pk = currentItem as IPrimaryKey;

                            // if this is a primary key object
                            if (pk != null)
                            {
                                // Create a filled ListItem
                                ListItem newItem = new ListItem(currentItem.ToString(), pk.PrimaryKeyValue.ToString());

                                // Add this new object to the combo box
                                ComboBox.Items.Add(newItem);
                            }
                            else
                            {
                                // just add it as a string
                                ComboBox.Items.Add(currentItem.ToString());
                            }
                        }
                    }
                }
            }
            #endregion

            #region SelectItemByValue(String itemValue)
            /// <summary>
            /// This method Select Item By Value
            /// </summary>
            internal void SelectItemByValue(String itemValue)
            {
                // Initial value
                int index = -1;

                // Verify we have at least one value
                if (this.ComboBox.Items.Count > 0)
                {
                    // Find the item index by the passed in value
                    index = FindItemIndexByValue(itemValue, false);

                    // Set the selected index in the ComboBox
                    this.ComboBox.SelectedIndex = index;
                }
            }
            #endregion

            #region SetFocusToComboBox()
            /// <summary>
            /// This method sets focus to the Combo Box
            /// </summary>
            public void SetFocusToComboBox()
            {
                // Set focus to the ComboBox
                this.ComboBox.Focus();
            }
            #endregion

        #endregion

        #region Properties     
            
            #region ComboBoxCssClass
            /// <summary>
            /// This property gets or sets the value for 'ComboBoxCssClass'.
            /// </summary>
            public string ComboBoxCssClass
            {
                // Returns an empty string when the template has no drop-down.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Get the CssClass
                        cssClass = this.ComboBox.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no drop-down.
                set
                {
                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Set the CssClass
                        this.ComboBox.CssClass = value;
                    }
                }
            }
            #endregion

            #region ComboBoxWidth
            /// <summary>
            /// This property gets or sets the value for 'ComboBoxWidth'.
            /// </summary>
            public System.Web.UI.WebControls.Unit ComboBoxWidth
            {
                // Returns a zero Unit when the template has no drop-down.
                get
                {
                    // initial value
                    Unit width = new Unit(0);

                    // If the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Get the Width
                        width = this.ComboBox.Width;
                    }
                    
                    // return value
                    return width;
                }
                // The value is ignored when the template has no drop-down.
                set
                {
                    // If the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Set the Width
                        this.ComboBox.Width = value;
                    }
                }
            }
            #endregion
            
            #region ComboBoxText
            /// <summary>
            /// This property gets or sets the value for 'ComboBoxText'.
            /// </summary>
            public string ComboBoxText
            {
                // DropDownList.Text is the selected value, not the shown text.
                get
                {
                    // initial value
                    string comboBoxText = "";

                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Get the Text
                        comboBoxText = this.ComboBox.Text;
                    }
                    
                    // return value
                    return comboBoxText;
                }
                // Setting Text on a DropDownList selects the item with that value.
                set
                {
                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Set the Text
                        this.ComboBox.Text = value;
                    }
                }
            }
            #endregion

            #region ControlsContainerCssClass
            /// <summary>
            /// This property gets or sets the value for 'ControlsContainerCssClass'.
            /// </summary>
            public string ControlsContainerCssClass
            {
                // Returns an empty string when the template has no controls container.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (this.ControlsContainer != null)
                    {
                        // Get the CssClass
                        cssClass = this.ControlsContainer.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no controls container.
                set
                {
                    // if the value passes requirements
                    if (this.ControlsContainer != null)
                    {
                        // Set the CssClass
                        this.ControlsContainer.CssClass = value;
                    }
                }
            }
            #endregion

            #region CssClass
            /// <summary>
            /// This property gets or sets the value for 'CssClass'.
            /// </summary>
            public string CssClass
            {
                // Returns an empty string when the template has no main panel.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (this.LabelComboBoxMainPanel != null)
                    {
                        // Get the CssClass
                        cssClass = this.LabelComboBoxMainPanel.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no main panel.
                set
                {
                    // if the value passes requirements
                    if (this.LabelComboBoxMainPanel != null)
                    {
                        // Set the CssClass
                        this.LabelComboBoxMainPanel.CssClass = value;
                    }
                }
            }
            #endregion

            #region Enabled
            /// <summary>
            /// This property gets or sets the value for 'Enabled'.
            /// </summary>
            public bool Enabled
            {
                // Reports the main panel's state, which covers the label and the drop-down
                // together.
                get
                {
                    // initial value
                    bool enabled = false;

                    // if the value passes requirements
                    if (this.LabelComboBoxMainPanel != null)
                    {
                        // Get the Enabled
                        enabled = LabelComboBoxMainPanel.Enabled;
                    }
                    
                    // return value
                    return enabled;
                }
                // Disabling the panel disables the drop-down inside it.
                set
                {
                    // if the value passes requirements
                    if (this.LabelComboBoxMainPanel != null)
                    {
                        // Set the Enabled
                        this.LabelComboBoxMainPanel.Enabled = value;
                    }
                }
            }
            #endregion

            #region HasOnSelectedIndexChangedEvent
            /// <summary>
            /// This property returns true if this object has an 'OnSelectedIndexChangedEvent'.
            /// </summary>
            public bool HasOnSelectedIndexChangedEvent
            {
                // False after each postback until the page assigns the handler again.
                get
                {
                    // initial value
                    bool hasOnSelectedIndexChangedEvent = (this.OnSelectedIndexChangedEvent != null);
                    
                    // return value
                    return hasOnSelectedIndexChangedEvent;
                }
            }
            #endregion
            
            #region Items
            /// <summary>
            /// This property returns the Items object.
            /// </summary>
            public ListItemCollection Items
            {
                // This is the drop-down's live collection, so changes made by callers show up in
                // the list.
                get
                {
                    // initial value
                    ListItemCollection items = this.ComboBox.Items;
                    
                    // return value
                    return items;
                }
            }
            #endregion
            
            #region LabelCssClass
            /// <summary>
            /// This property gets or sets the value for 'LabelCssClass'.
            /// </summary>
            public string LabelCssClass
            {
                // Returns an empty string when the template has no label.
                get
                {
                    // initial value
                    string cssClass = "";

                    // if the value passes requirements
                    if (this.Label != null)
                    {
                        // Get the CssClass
                        cssClass = this.Label.CssClass;
                    }
                    
                    // return value
                    return cssClass;
                }
                // The value is ignored when the template has no label.
                set
                {
                    // if the value passes requirements
                    if (Label != null)
                    {
                        // Set the CssClass
                        this.Label.CssClass = value;
                    }
                }
            }
            #endregion

            #region LabelText
            /// <summary>
            /// This property gets or sets the value for 'LabelText'.
            /// </summary>
            public string LabelText
            {
                // Returns an empty string when the template has no label.
                get
                {
                    // initial value
                    string labelText = "";

                    // if the value passes requirements
                    if (this.Label != null)
                    {
                        // Get the Text
                        labelText = this.Label.Text;
                    }
                    
                    // return value
                    return labelText;
                }
                // The value is ignored when the template has no label.
                set
                {
                    // if the value passes requirements
                    if (Label != null)
                    {
                        // Set the Text
                        this.Label.Text = value;
                    }
                }
            }
            #endregion

            #region LabelWidth
            /// <summary>
            /// This property gets or sets the value for 'LabelWidth'.
            /// </summary>
            public System.Web.UI.WebControls.Unit LabelWidth
            {
                // Returns a zero Unit when the template has no label.
                get
                {
                    // initial value
                    Unit labelWidth = new Unit(0);

                    // If the value passes requirements
                    if (this.Label != null)
                    {
                        // Get the Width
                        labelWidth = this.Label.Width;
                    }
                    
                    // return value
                    return labelWidth;
                }
                // The value is ignored when the template has no label.
                set
                {
                    // If the value passes requirements
                    if (Label != null)
                    {
                        // Set the Width
                        this.Label.Width = value;
                    }
                }
            }
            #endregion
        
            #region OnSelectedIndexChangedEvent
            /// <summary>
            /// This property gets or sets the value for 'OnSelectedIndexChangedEvent'.
            /// </summary>
            public SelectedIndexChanged OnSelectedIndexChangedEvent
            {
                // Null until the page assigns a handler.
                get
                {
                    return this.onSelectedIndexChangedEvent;
                }
                // Assigning null stops ComboBoxSelectedIndexChanged from calling out.
                set
                {
                    this.onSelectedIndexChangedEvent = value;
                }
            }
            #endregion

            #region SelectedIndex
            /// <summary>
            /// This property gets or sets the value for 'SelectedIndex'.
            /// </summary>
            public int SelectedIndex
            {
                // -1 means nothing is selected or there is no drop-down.
                get
                {
                    // initial value
                    int selectedIndex = -1;

                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Get the SelectedIndex
                        selectedIndex = ComboBox.SelectedIndex;
                    }
                    
                    // return value
                    return selectedIndex;
                }
                // Passed straight to the DropDownList, which rejects an index outside -1 to
                // Count-1.
                set
                {
                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Set the SelectedIndex
                        this.ComboBox.SelectedIndex = value;
                    }
                }
            }
            #endregion
            
            #region SelectedItem
            /// <summary>
            /// This property returns the Selected Item object.
            /// </summary>
            public object SelectedItem
            {
                // Null when nothing is selected or there is no drop-down.
                get
                {
                    // initial value
                    object selectedItem = null;

                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Get the SelectedItem
                        selectedItem = this.ComboBox.SelectedItem;
                    }
                    
                    // return value
                    return selectedItem;
                }
            }
            #endregion
            
            #region SelectedIntValue
            /// <summary>
            /// This property returns the value for 'SelectedIntValue'.
            /// </summary>
            public int SelectedIntValue
            {
                // Gives 0 when nothing is selected, when the value is empty (such as the blank top
                // row) or when it is not an integer. A real value of 0 cannot be told apart from
                // these.
                get
                {
                    // initial value
                    int selectedValue = 0;

                    // locals
                    int intValue = 0;
                    // "42" gives 42. "Big_Size" gives 0.
                    bool success = false;

                    // if the SelectedItem value is not null
                    if (this.SelectedItem != null)
                    {
                        // Get the value associated with this ListItem
                        string selectedItemValue = this.ComboBox.SelectedValue;

                        // if we have a valid string
                        if (!(String.IsNullOrEmpty(selectedItemValue)))
                        {
                            // Attempt to parse the value
                            success = int.TryParse(selectedItemValue, out intValue);

                            // if the out parameter was successfully populated
                            if (success == true)
                            {
                                // Update the property 'selectedValue'
                                selectedValue = intValue;
                            }
                            else
                            {
                                // An unsuccessful attempt to parse the int leaves the value at 0
                                selectedValue = 0;
                            }
                        }
                    }
                    
                    // return value
                    return selectedValue;
                }
            }
            #endregion

            #region SelectedStringValue
            /// <summary>
            /// This property returns the value for 'SelectedStringValue'.
            /// </summary>
            public string SelectedStringValue
            {
                // Returns an empty string when nothing is selected.
                get
                {
                    // Return the value
                    string selectedValue = this.ComboBox.SelectedValue;
                    
                    // return value
                    return selectedValue;
                }
            }
            #endregion
            
            #region Text
            /// <summary>
            /// This property gets or sets the value for 'Text'.
            /// </summary>
            public string Text
            {
                // This is the selected value, the same as SelectedStringValue, not the shown text.
                get
                {
                    // initial value
                    string text = "";

                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Get the Text
                        text = this.ComboBox.Text;
                    }
                    
                    // return value
                    return text;
                }
                // Selects the item whose value equals the string.
                set
                {
                    // if the value passes requirements
                    if (this.ComboBox != null)
                    {
                        // Set the Text
                        this.ComboBox.Text = value;
                    }
                }
            }
            #endregion
            
            #region Width
            /// <summary>
            /// This property gets or sets the value for 'Width'.
            /// </summary>
            public System.Web.UI.WebControls.Unit Width
            {
                // Returns a zero Unit when the template has no main panel.
                get
                {
                    // initial value
                    Unit width = new Unit(0);
                    
                    // If the value passes requirements
                    if (this.LabelComboBoxMainPanel != null)
                    {
                        // Get the Width
                        width = this.LabelComboBoxMainPanel.Width;
                    }
                    
                    // return value
                    return width;
                }
                // The value is ignored when the template has no main panel.
                set
                {
                    // If the value passes requirements
                    if (this.LabelComboBoxMainPanel != null)
                    {
                        // Set the Width
                        this.LabelComboBoxMainPanel.Width = value;
                    }
                }
            }
            #endregion

        #endregion
     
    }
    #endregion

}
