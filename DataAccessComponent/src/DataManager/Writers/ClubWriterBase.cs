/*
 * Builds the stored-procedure objects for club delete, find, insert, update and fetch-all, filling
 * each with a SqlParameter array taken from a Club's properties. Each public factory pairs a
 * procedure class with one of the internal parameter builders: the primary-key builder for delete
 * and find, and the insert and update builders for those commands. The parameter builders always
 * return an array of fixed length and leave its slots null when the club is null.
 */
using System.Data.SqlClient;

namespace DataAccessComponent.DataManager.Writers
{
    public class ClubWriterBase
    {
 		internal static SqlParameter[] CreatePrimaryKeyParameter(ObjectLibrary.BusinessObjects.Club club)
		{
			SqlParameter[] parameters = new SqlParameter[1];

			if (club != null)
			{
				SqlParameter parameter = new SqlParameter("@ClubID", club.ClubID);
				parameters[0] = parameter;
			}
			return parameters;
		}

        /// <summary>
        /// Unlike the other factories this one does not check for null, so a null club yields a
        /// procedure whose only parameter slot is null.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteClubStoredProcedure CreateDeleteClubStoredProcedure(ObjectLibrary.BusinessObjects.Club club)
        {
			DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteClubStoredProcedure deleteClub = new DataAccessComponent.StoredProcedureManager.DeleteProcedures.DeleteClubStoredProcedure();
            deleteClub.Parameters = CreatePrimaryKeyParameter(club);
            return deleteClub;
        }

        /// <summary>
        /// Returns null instead of a procedure for a null club, so callers must check the result.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FindClubStoredProcedure CreateFindClubStoredProcedure(ObjectLibrary.BusinessObjects.Club club)
        {
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FindClubStoredProcedure findClubStoredProcedure = null;
 	        if(club != null)
            {
                findClubStoredProcedure = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FindClubStoredProcedure();
		        findClubStoredProcedure.Parameters = CreatePrimaryKeyParameter(club);
            }
            return findClubStoredProcedure;
		}
 
		
		/// <summary>
		/// Eight parameters, one for every column except ClubID, in the same order as the reader's
		/// columns with the identity left out.
		/// </summary>
		internal static SqlParameter[] CreateInsertParameters(ObjectLibrary.BusinessObjects.Club club)
		{
			SqlParameter[] parameters = new SqlParameter[8];
			SqlParameter parameter = null;

			if (club != null)
			{
				parameter = new SqlParameter("@Active", club.Active);
				parameters[0] = parameter;
				parameter = new SqlParameter("@ClubName", club.ClubName);
				parameters[1] = parameter;
				parameter = new SqlParameter("@EnginesAllowed", club.EnginesAllowed);
				parameters[2] = parameter;
				parameter = new SqlParameter("@HumansAllowed", club.HumansAllowed);
				parameters[3] = parameter;
				parameter = new SqlParameter("@IsPrivate", club.IsPrivate);
				parameters[4] = parameter;
				parameter = new SqlParameter("@LobbyID", club.LobbyID);
				parameters[5] = parameter;
				parameter = new SqlParameter("@MaxRating", club.MaxRating);
				parameters[6] = parameter;
				parameter = new SqlParameter("@MinRating", club.MinRating);
				parameters[7] = parameter;
			}
			return parameters;
		}

        /// <summary>
        /// A null club gives null, as in the find factory.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertClubStoredProcedure CreateInsertClubStoredProcedure(ObjectLibrary.BusinessObjects.Club club)
        {
            DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertClubStoredProcedure insertClubStoredProcedure = null;
            if (club != null)
            {
                insertClubStoredProcedure = new DataAccessComponent.StoredProcedureManager.InsertProcedures.InsertClubStoredProcedure();
                insertClubStoredProcedure.Parameters = CreateInsertParameters(club);
            }
            return insertClubStoredProcedure;
        }

		internal static SqlParameter[] CreateUpdateParameters(ObjectLibrary.BusinessObjects.Club club)
		{
			SqlParameter[] parameters = new SqlParameter[9];
			SqlParameter parameter = null;

			if (club != null)
			{
				parameter = new SqlParameter("@Active", club.Active);
				parameters[0] = parameter;
				parameter = new SqlParameter("@ClubName", club.ClubName);
				parameters[1] = parameter;
				parameter = new SqlParameter("@EnginesAllowed", club.EnginesAllowed);
				parameters[2] = parameter;
				parameter = new SqlParameter("@HumansAllowed", club.HumansAllowed);
				parameters[3] = parameter;
				parameter = new SqlParameter("@IsPrivate", club.IsPrivate);
				parameters[4] = parameter;
				parameter = new SqlParameter("@LobbyID", club.LobbyID);
				parameters[5] = parameter;
				parameter = new SqlParameter("@MaxRating", club.MaxRating);
				parameters[6] = parameter;
				parameter = new SqlParameter("@MinRating", club.MinRating);
				parameters[7] = parameter;
				parameter = new SqlParameter("@ClubID", club.ClubID);
				parameters[8] = parameter;
			}
			return parameters;
		}

        /// <summary>
        /// A null club gives null. Otherwise the nine update parameters are attached.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateClubStoredProcedure CreateUpdateClubStoredProcedure(ObjectLibrary.BusinessObjects.Club club)
        {

            DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateClubStoredProcedure updateClubStoredProcedure = null;
            if (club != null)
            {
                updateClubStoredProcedure = new DataAccessComponent.StoredProcedureManager.UpdateProcedures.UpdateClubStoredProcedure();
                updateClubStoredProcedure.Parameters = CreateUpdateParameters(club);
            }
            return updateClubStoredProcedure;
        }

        /// <summary>
        /// Returns the procedure as constructed and ignores the club. ClubWriter hides this method
        /// with a version that can narrow the fetch to one lobby.
        /// </summary>
        public static DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubsStoredProcedure CreateFetchAllClubsStoredProcedure(ObjectLibrary.BusinessObjects.Club club)
        {
            DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubsStoredProcedure fetchAllClubsStoredProcedure
                = new DataAccessComponent.StoredProcedureManager.FetchProcedures.FetchAllClubsStoredProcedure();
            return fetchAllClubsStoredProcedure;
        }
    }
}
