#region using statements

using LorriFen.Web.Interfaces;
using System;

#endregion

namespace LorriFen.Web.Controls.Objects
{

    #region class PrimaryKeyObject
    /// <summary>
    /// This class represents a PrimaryKeyObject
    /// </summary>
    public class PrimaryKeyObject : IPrimaryKey
    {

        #region Private Variables
        private string displayValue;
        private int primaryKeyValue;
        #endregion

        #region Constructor
            #region PrimaryKeyObject(string displayValue, int primaryKeyValue)
            /// <summary>
            /// Create a new instance of a PrimaryKeyObject
            /// </summary>
            public PrimaryKeyObject(string displayValue, int primaryKeyValue)
            {
                // Set the property values
                this.DisplayValue = displayValue;
                // The key is not validated here; HasPrimaryKeyValue treats 0 and negative values
                // as "no key".
                this.PrimaryKeyValue = primaryKeyValue;
            }
            #endregion

        #endregion

        #region Methods
            #region ToString()
            /// <summary>
            /// Method return the object as a string
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // This is used when displaying the object in a combo box, etc.
                return this.DisplayValue;
            }
            #endregion
        #endregion

        #region Properties

            #region DisplayValue
            /// <summary>
            /// gets or sets the 'DisplayValue'
            /// </summary>
            public string DisplayValue
            {
                // ToString returns this value, so lists that bind these objects show DisplayValue
                // as the item text; a null value shows up as empty.
                get { return displayValue; }
                set { displayValue = value; }
            }
            #endregion
            
            #region HasDisplayValue
            /// <summary>
            /// This property returns true if the 'HasDisplayValue' exists.
            /// </summary>
            public Boolean HasDisplayValue
            {
                get 
                {
                  // initial value
                  Boolean hasDisplayValue = (!String.IsNullOrEmpty(this.DisplayValue));
                
                  // return value
                  return hasDisplayValue;
                }
            }
            #endregion
            
            #region HasPrimaryKeyValue
            /// <summary>
            /// This property returns true if the 'HasPrimaryKeyValue' exists.
            /// </summary>
            public Boolean HasPrimaryKeyValue
            {
                // Only positive keys count as present, so a zero or negative identity cannot be
                // told apart from an unset key.
                get 
                {
                  // initial value
                  Boolean hasPrimaryKeyValue = (this.PrimaryKeyValue > 0);
                
                  // return value
                  return hasPrimaryKeyValue;
                }
            }
        #endregion
            
            #region PrimaryKeyValue
            /// <summary>
            /// gets or sets the 'PrimaryKeyValue'
            /// </summary>
            public int PrimaryKeyValue
            {
                // This is the member required by IPrimaryKey; the interface only exposes it for
                // reading, while this class also lets it be set.
                get { return primaryKeyValue; }
                set { primaryKeyValue = value; }
            }
            #endregion
        #endregion

    }
    #endregion

}
