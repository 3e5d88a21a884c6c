using System;

namespace WebControlsSample.BusinessObjects
{
    #region class User
    /// <summary>
    /// This class represents a User, listed by name in the Candidates combo box.
    /// </summary>
    public class User
    {

        #region Private Variables
        private string name;
        #endregion

        #region Methods

            #region ToString()
            /// <summary>
            /// This method returns the Name, which the combo box shows for this user.
            /// </summary>
            public override string ToString()
            {
                // return value
                return this.Name;
            }
            #endregion

        #endregion

        #region Properties

            #region Name
            /// <summary>
            /// This property gets or sets the value for 'Name'.
            /// </summary>
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            #endregion

        #endregion

    }
    #endregion

}
