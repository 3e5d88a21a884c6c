/*
 * Adds a player find procedure on top of the inherited player writer. The procedure looks a player
 * up by email address, by name, or by primary key, preferring them in that order. A null player
 * gives a null procedure.
 */
#region Using Directives

using System.Data.SqlClient;
using DataAccessComponent.StoredProcedureManager;
using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using ObjectLibrary.BusinessObjects;

#endregion



namespace DataAccessComponent.DataManager.Writers
{
    /// <summary>
    /// Implements a layer to create data access Procedures for the Player class.
    /// This class is derived from PlayerWriterBase where most 
    /// of the class implementation is done.
    /// </summary>
    public class PlayerWriter : PlayerWriterBase
    {
        #region CreateFindPlayerStoredProcedure

        public static FindPlayerStoredProcedure CreateFindPlayerStoredProcedure(ObjectLibrary.BusinessObjects.Player player)
        {
            FindPlayerStoredProcedure findPlayerStoredProcedure = null;

            if (player != null)
            {
                findPlayerStoredProcedure = new FindPlayerStoredProcedure();

                // Email is used only when the player both asks for it and has one. Otherwise a
                // name is used, and the key is the fallback only when neither applies. For
                // example, FindByEmailAddress true with no email but a name set picks
                // Player_FindByName.
                if (player.FindByEmailAddress && player.HasEmailAddress)
                {
                    findPlayerStoredProcedure.ProcedureName = "Player_FindByEmailAddress";
                    findPlayerStoredProcedure.Parameters =
                        SqlParameterHelper.CreateSqlParameters("@EmailAddress", player.EmailAddress);
                }
                else if (player.HasName)
                {
                    findPlayerStoredProcedure.ProcedureName = "Player_FindByName";
                    findPlayerStoredProcedure.Parameters =
                        SqlParameterHelper.CreateSqlParameters("@Name", player.Name);
                }
                else
                {
                    // This branch keeps the procedure name set by the constructor and supplies
                    // only the key parameter.
                    findPlayerStoredProcedure.Parameters = PlayerWriter.CreatePrimaryKeyParameter(player);
                }
            }
            return findPlayerStoredProcedure;
        }


        #endregion CreateFindPlayerStoredProcedure
    }
}
