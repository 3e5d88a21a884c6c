/*
 * Turns a RoomPlayer object into stored procedure objects for the RoomPlayer table by filling each
 * procedure's Parameters array from the object's properties. The public Create methods choose the
 * procedure class and call one of three internal builders: key only for find and delete, four data
 * columns for insert, and those four plus the key for update. The fetch-all builder sets no
 * parameters at all. The empty RoomPlayerWriter subclass exposes the same static methods under its
 * own name.
 */
using System.Data.SqlClient;


using DataAccessComponent.StoredProcedureManager.FetchProcedures;
using DataAccessComponent.StoredProcedureManager.InsertProcedures;
using DataAccessComponent.StoredProcedureManager.DeleteProcedures;
using DataAccessComponent.StoredProcedureManager.UpdateProcedures;

using DataAccessComponent.DataManager;

using ObjectLibrary.BusinessObjects;

namespace DataAccessComponent.DataManager.Writers
{
  #region Main Class
  public class RoomPlayerWriter : RoomPlayerWriterBase { }
  #endregion  
  #region Base Class
  public class RoomPlayerWriterBase
  {
    /// <summary>
    /// Create the Primary Key Parameter array for a SQL Stored Procedure
    /// </summary>
    /// <param name="roomPlayer">ObjectLibrary RoomPlayer object containing the properties you are setting</param>    
    internal static SqlParameter[] CreatePrimaryKeyParameter(RoomPlayer roomPlayer)
    {
      // The array always has one slot. When roomPlayer is null that slot stays null instead of the
      // method returning null.
      SqlParameter[] parms= new SqlParameter[1];
      if (roomPlayer != null) {
        SqlParameter parm = null;
        // The name must match the procedure's declared parameter, because SqlClient binds stored
        // procedure parameters by name.
        parm = new SqlParameter("@RoomPlayerID", roomPlayer.RoomPlayerID); parms[0] = parm;  
      }
      return parms;
    }
    public static DeleteRoomPlayerStoredProcedure CreateDeleteRoomPlayerStoredProcedure(RoomPlayer roomPlayer)
    {
      // There is no null check here, so a null roomPlayer still produces a procedure whose
      // Parameters array holds one null entry.
      DeleteRoomPlayerStoredProcedure roomPlayerProc = new DeleteRoomPlayerStoredProcedure();
      roomPlayerProc.Parameters = CreatePrimaryKeyParameter(roomPlayer);
      return roomPlayerProc;    
    }
    public static FindRoomPlayerStoredProcedure CreateFindRoomPlayerStoredProcedure(RoomPlayer roomPlayer) {
      // A null roomPlayer gives a null procedure, so callers must check the result before passing
      // it on.
      FindRoomPlayerStoredProcedure roomPlayerProc = null;
      if (roomPlayer != null) {
        roomPlayerProc = new FindRoomPlayerStoredProcedure();
        roomPlayerProc.Parameters = CreatePrimaryKeyParameter(roomPlayer);
      }
      return roomPlayerProc;    
    }
    /// <summary>
    /// Create the Insert Parameter array for a SQL Stored Procedure
    /// </summary>
    /// <param name="roomPlayer">ObjectLibrary RoomPlayer object containing the properties you are setting</param>    
    internal static SqlParameter[] CreateInsertParameters(RoomPlayer roomPlayer)
    {
      // Four slots, one for each data column. RoomPlayerID is not sent, and on null input all four
      // slots stay null.
      SqlParameter[] parms= new SqlParameter[4];
      SqlParameter parm = null;
      if (roomPlayer != null) {
        parm = new SqlParameter("@PlayerID", roomPlayer.PlayerID); parms[0] = parm;
        parm = new SqlParameter("@RoomAdmin", roomPlayer.RoomAdmin); parms[1] = parm;     
        parm = new SqlParameter("@RoomID", roomPlayer.RoomID); parms[2] = parm;     
        parm = new SqlParameter("@TableID", roomPlayer.TableID); parms[3] = parm;     
      }
      return parms;
    }
    public static InsertRoomPlayerStoredProcedure CreateInsertRoomPlayerStoredProcedure(RoomPlayer roomPlayer) {
      InsertRoomPlayerStoredProcedure roomPlayerProc = null;
      if (roomPlayer != null) {
        roomPlayerProc = new InsertRoomPlayerStoredProcedure();
        roomPlayerProc.Parameters = CreateInsertParameters(roomPlayer);
      }
      return roomPlayerProc;    
    }
    /// <summary>
    /// Create the Update Parameter array for a SQL Stored Procedure
    /// </summary>
    /// <param name="roomPlayer">ObjectLibrary RoomPlayer object containing the properties you are setting</param>    
    internal static SqlParameter[] CreateUpdateParameters(RoomPlayer roomPlayer)
    {
      // The same four values as the insert, plus RoomPlayerID in the fifth slot to identify the
      // row to change. The array length must stay in step with the assignments below.
      SqlParameter[] parms= new SqlParameter[5];
      SqlParameter parm = null;
      if (roomPlayer != null) {
        parm = new SqlParameter("@PlayerID", roomPlayer.PlayerID); parms[0] = parm;
        parm = new SqlParameter("@RoomAdmin", roomPlayer.RoomAdmin); parms[1] = parm;     
        parm = new SqlParameter("@RoomID", roomPlayer.RoomID); parms[2] = parm;     
        parm = new SqlParameter("@TableID", roomPlayer.TableID); parms[3] = parm;     
        parm = new SqlParameter("@RoomPlayerID", roomPlayer.RoomPlayerID); parms[4] = parm;     
      }
      return parms;
    }
    public static UpdateRoomPlayerStoredProcedure CreateUpdateRoomPlayerStoredProcedure(RoomPlayer roomPlayer) {
      UpdateRoomPlayerStoredProcedure roomPlayerProc = null;
      if (roomPlayer != null) {
        roomPlayerProc = new UpdateRoomPlayerStoredProcedure();
        roomPlayerProc.Parameters = CreateUpdateParameters(roomPlayer);
      }
      return roomPlayerProc;    
    }
    public static FetchAllRoomPlayersStoredProcedure CreateFetchAllRoomPlayersStoredProcedure(RoomPlayer roomPlayer) {
      // The roomPlayer argument is not read and Parameters is left untouched, so passing null here
      // still returns a procedure.
      FetchAllRoomPlayersStoredProcedure roomPlayerProc = new FetchAllRoomPlayersStoredProcedure();
      return roomPlayerProc;    
    }
  }
  #endregion
}
