/*
 * Models one square of the board, holding its row and column, a text ID and the piece standing on
 * it. ChessBoard creates the squares and sets each ID after construction. Pieces set CurrentPiece
 * through their AssignBoardSquare and Move methods. File and Rank are read-only aliases of Column
 * and Row, and IsEmpty is the negation of HasCurrentPiece.
 */
using ObjectLibrary.Enumerations;
using DorleNex.ServerApps.Shared.Interfaces;

namespace DorleNex.ServerApps.Shared.Objects
{
    public class BoardSquare
    {
        #region Class Members
        private int column = 0;
        private bool darkSquare;
        /// <summary>
        /// The constructor does not set this, so it stays null until ChessBoard.CreateBoardSquares
        /// assigns it; ToString returns it as is.
        /// </summary>
        private string iD;
        private int row = 0;
        /// <summary>
        /// Back reference written by the piece when it is placed or moved, so the square and the
        /// piece point at each other.
        /// </summary>
        IChessPiece currentPiece;
        #endregion

        #region Public Constructor
        /// <summary>
        /// Only row and column are set here; ID and CurrentPiece start out null.
        /// </summary>
        public BoardSquare(int row, int column)
        {
            this.Column = column;
            this.Row = row;
        }
        #endregion

        #region Public Properties
        /// <summary>
        ///Columns i.e. numbers 1-8
        /// </summary>
        public int Column
        {
            get { return this.column; }
            set { this.column = value; }
        }

        public IChessPiece CurrentPiece
        {
            get { return this.currentPiece; }
            set { this.currentPiece = value; }
        }

        public bool DarkSquare
        {
            get 
            { 
                return this.darkSquare; 
            }
            set
            {
                this.darkSquare = value;
            }
        }

        /// <summary>
        /// File is a synonym for Column i.e. 1-8
        /// </summary>
        public int File
        {
            get { return this.Column;  }
        }

        public bool HasCurrentPiece
        {
            get 
            {
                bool hasCurrentPiece = (this.CurrentPiece != null);
                return hasCurrentPiece;
            }
        }

        /// <summary>
        /// ID will be this format : [A-H][1-8]
        /// </summary>
        public string ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                this.iD = value;
            }
        }

        public bool IsEmpty
        {
            get
            {
                //get this from HasCurrentPiece
                bool isEmpty = !(this.HasCurrentPiece);
                return isEmpty;
            }
        }

        /// <summary>
        /// Rank == Row i.e. 1-8
        /// </summary>
        public int Rank
        {
            get { return this.Row; }
        }

        /// <summary>
        /// Rows equal numbers 1-8
        /// </summary>
        public int Row
        {
            get 
            { 
                return this.row; 
            }
            set 
            { 
                this.row = value; 
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Gives the ID, such as "E2", or null for a square whose ID was never assigned.
        /// </summary>
        public override string ToString()
        {
            return this.ID;
        }
        #endregion
    }
}
