/*
 * One square of the chess board, holding its row and column, a display ID and the piece standing
 * on it, if any. ChessBoard creates all 64 squares and sets each ID, while pieces write themselves
 * into CurrentPiece when they are placed or moved, so the link between piece and square runs both
 * ways. File and Rank are read-only aliases of Column and Row, and IsEmpty is the negation of
 * HasCurrentPiece.
 */
using DorleNex.Shared.Interfaces;
using ObjectLibrary.Enumerations;

namespace DorleNex.Shared.Objects
{
    public class BoardSquare
    {
        private bool darkSquare;
        /// <summary>
        /// Column and row run from 1 to 8 for the squares ChessBoard builds, with column 1 shown as
        /// letter A.
        /// </summary>
        private int column = 0;
        private IChessPiece currentPiece;
        private string iD;
        private int row = 0;

        public int Column
        {
            get
            {
                return column;
            }
            set
            {
                column = value;
            }
        }

        public IChessPiece CurrentPiece
        {
            get
            {
                return currentPiece;
            }
            set
            {
                currentPiece = value;
            }
        }

        public bool DarkSquare
        {
            get
            {
                return darkSquare;
            }
            set
            {
                darkSquare = value;
            }
        }

        public int File
        {
            get
            {
                return this.Column;
            }
        }

        public bool HasCurrentPiece
        {
            get
            {
                bool result = (CurrentPiece != null);
                return result;
            }
        }

        public string ID
        {
            get
            {
                return iD;
            }
            set
            {
                iD = value;
            }
        }

        public bool IsEmpty
        {
            get
            {
                return !this.HasCurrentPiece;
            }
        }

        public int Rank
        {
            get
            {
                return this.Row;
            }
        }

        public int Row
        {
            get
            {
                return row;
            }
            set
            {
                row = value;
            }
        }

        #region Constructors
        /// <summary>
        /// The ID is not set here; ChessBoard assigns it right after construction, and until then
        /// ToString returns null.
        /// </summary>
        public BoardSquare(int row, int column)
        {
            this.Column = column;
            this.Row = row;
        }
        #endregion

        public override string ToString()
        {
            return this.ID;
        }

    }
}
