/*
 * Turns database rows into Move objects by reading each column at a fixed position. Load converts
 * thirteen positions of a DataRow through DataHelper parse helpers. LoadCollection calls Load for
 * each row of a DataTable and gathers the results in a MoveCollection. Both methods swallow
 * exceptions, so bad input gives partial results rather than an error.
 */
using System;
using System.Data;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;

namespace DataAccessComponent.DataManager.Readers {
    public class MoveReader
    {
	    #region Method -> Data Access Methods

        public static Move Load(DataRow dataRow)
		    {
		    Move move = new Move();
		    // The ordinals are positional, so the row must list its columns in exactly this order.
		    // For example, ItemArray[4] becomes the identity and ItemArray[8] the piece, and
		    // reordering the query's columns silently shifts every field.
		    Int32 chessMatchIDIndex = 0;
            Int32 endInCheckIndex = 1;
            Int32 endInMateIndex = 2;
            Int32 endPieceLocationIndex = 3;
            Int32 moveIDIndex = 4;
            Int32 moveTimeIndex = 5;
            Int32 newPositionIDIndex = 6;
            Int32 oldPositionIDIndex = 7;
            Int32 pieceIndex = 8;
            Int32 pieceNameIndex = 9;
            Int32 sideIndex = 10;
            Int32 startInCheckIndex = 11;
            Int32 startPieceLocationIndex = 12;

            // If any parse throws, assignment stops there and the move is still returned, holding
            // only the fields set before the failure.
            try
            {
			    move.ChessMatchID = DataHelper.ParseInteger(dataRow.ItemArray[chessMatchIDIndex], 0);
		        move.EndInCheck = DataHelper.ParseBoolean(dataRow.ItemArray[endInCheckIndex], false);
		        move.EndInMate = DataHelper.ParseBoolean(dataRow.ItemArray[endInMateIndex], false);
		        move.EndPieceLocation = DataHelper.ParseString(dataRow.ItemArray[endPieceLocationIndex]);
		        move.UpdateIdentity(DataHelper.ParseInteger(dataRow.ItemArray[moveIDIndex], 0));
		        move.MoveTime = DataHelper.ParseDate(dataRow.ItemArray[moveTimeIndex]);
		        move.NewPositionID = DataHelper.ParseInteger(dataRow.ItemArray[newPositionIDIndex], 0);
		        move.OldPositionID = DataHelper.ParseInteger(dataRow.ItemArray[oldPositionIDIndex], 0);
                move.Piece = (ChessPieceEnum)DataHelper.ParseInteger(dataRow.ItemArray[pieceIndex], 0);
		        move.PieceName = DataHelper.ParseString(dataRow.ItemArray[pieceNameIndex]);
                move.Side = (SideEnum)DataHelper.ParseInteger(dataRow.ItemArray[sideIndex], 0);
		        move.StartInCheck = DataHelper.ParseBoolean(dataRow.ItemArray[startInCheckIndex], false);
		        move.StartPieceLocation = DataHelper.ParseString(dataRow.ItemArray[startPieceLocationIndex]);
            }
            catch
            {}

            return move;
		}


		public static MoveCollection LoadCollection(DataTable dataTable)
		{
		    MoveCollection moveCollection = new MoveCollection();

            // A null table throws at dataTable.Rows and returns an empty collection. A failure
            // partway through returns the moves added so far.
            try
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    Move move = Load(dataRow);
                    moveCollection.Add(move);
                }
            }
            catch
            {}

            return moveCollection;
		}

		#endregion
	} 
}
