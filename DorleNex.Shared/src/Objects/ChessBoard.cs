/*
 * Builds the 8 by 8 board for a given Position and splits the pieces into a white and a black
 * Kingdom. The constructor stores the position first, then Init creates the 64 squares row by row
 * before creating the two kingdoms. Each Kingdom reads the position back through this board and
 * looks up squares by ID, so both the position and the squares must exist before a Kingdom is
 * made. The squares sit in one flat list whose order lets FindBoardSquare turn a row and column,
 * or an ID such as "E2", into a list index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DorleNex.Shared.Interfaces;
using DorleNex.Shared.Objects.Factory;
using DorleNex.Shared.Util;

using ObjectLibrary;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;


namespace DorleNex.Shared.Objects
{
    public class ChessBoard
    {
        #region Private Fields
        /// <summary>
        /// Flat list in row-major order: row 1, columns A to H, then row 2, and so on. Every lookup
        /// relies on this order.
        /// </summary>
        List<BoardSquare> boardSquares;
        Position currentPosition;
        /// <summary>
        /// One Kingdom per side, each holding that side's pieces placed on these squares.
        /// </summary>
        Kingdom whiteKingdom;
        Kingdom blackKingdom;
        #endregion

        #region Constructors
        /// <summary>
        /// CurrentPosition is set before Init because the kingdoms built in Init read it through
        /// this board. With a null position the board still gets its squares, but both kingdoms
        /// stay empty.
        /// </summary>
        public ChessBoard(Position currentPosition) {
            this.CurrentPosition = currentPosition;
            this.Init();
        }
        #endregion
        #region Public Properties
        public Kingdom BlackKingdom {
            get {
                return blackKingdom;
            }
            set {
                blackKingdom = value;
            }
        }
        public List<BoardSquare> BoardSquares {
            get {
                return boardSquares;
            }
            set {
                boardSquares = value;
            }
        }
        public Position CurrentPosition {
            get {
                return currentPosition;
            }
            set {
                currentPosition = value;
            }
        }
        public bool HasBlackKingdom {
            get {
                bool result = (this.BlackKingdom != null);
                return result;
            }
        }
        public bool HasBoardSquares {
            get {
                bool result = (this.BoardSquares != null);
                return result;
            }
        }
        public bool HasCurrentPosition {
            get {
                bool result = (this.CurrentPosition != null);
                return result;
            }
        }
        public bool HasWhiteKingdom {
            get {
                bool result = (this.WhiteKingdom != null);
                return result;
            }
        }
        public Kingdom WhiteKingdom {
            get {
                return whiteKingdom;
            }
            set {
                whiteKingdom = value;
            }
        }
        #endregion
        #region Public Methods
        public void AssignPiecesToBoardSquares() {
            if (this.HasCurrentPosition) {
            }
        }
        /// <summary>
        /// Replaces the square list with a fresh one. Pieces already placed keep references to the
        /// squares they were given, not to the new ones.
        /// </summary>
        public void CreateBoardSquares() {
            this.BoardSquares = new List<BoardSquare>();
            BoardSquare boardSquare = null;
            // The outer loop is the row and the inner loop the column. So the ninth square added
            // is row 2, column 1, ID "A2", at index 8.
            for (int i = 1; i <= 8; i++) {
                for (int j = 1; j <= 8; j++) {
                    boardSquare = new BoardSquare(i, j);
                    boardSquare.ID = this.CreateBoardSquareID(i, j);
                    this.boardSquares.Add(boardSquare);
                }
            }
        }
        /// <summary>
        /// Kingdom uses this to place pieces by name. It gives null when there are no squares or
        /// the ID does not resolve to a square.
        /// </summary>
        internal BoardSquare FindBoardSquare(string boardSquareID) {
            BoardSquare result = null;
            int index = -1;
            if (this.HasBoardSquares) {
                index = this.FindBoardSquareIndex(boardSquareID);
                // FindBoardSquareIndex can return values outside 0..63 for bad IDs, so the index
                // is range-checked before the list is indexed.
                if ((index >= 0) && (index < this.BoardSquares.Count)) {
                    result = this.BoardSquares[index];
                }
            }
            return result;
        }
        /// <summary>
        /// Gives null off the board, so the move builders stop at its edge. Uses the order that
        /// CreateBoardSquares builds: index = (row-1)*8 + (column-1).
        /// </summary>
        internal BoardSquare FindBoardSquare(int row, int column) {
            BoardSquare result = null;
            if ((this.HasBoardSquares) && (row >= 1) && (row <= 8) && (column >= 1) && (column <= 8)) {
                result = this.BoardSquares[((row - 1) * 8) + (column - 1)];
            }
            return result;
        }
        /// <summary>
        /// Squares must exist before the kingdoms, since each kingdom places its pieces by looking
        /// up squares. With no squares, every piece would be marked captured.
        /// </summary>
        public void Init() {
            this.CreateBoardSquares();
            this.WhiteKingdom = new Kingdom(this, SideEnum.White);
            this.BlackKingdom = new Kingdom(this, SideEnum.Black);
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Builds a square ID from the column letter and the row number; for example, row 1, column
        /// 8 gives letter H and number 1.
        /// </summary>
        private string CreateBoardSquareID(int row, int column) {
            string result = "";
            string letter = this.GetLetter(column);
            string number = this.GetNumber(row);
            result = TextHelper.CombineStrings(letter, number);
            return result;
        }
        /// <summary>
        /// Only two-character IDs are accepted, a letter and then a digit, with the letter in
        /// either case. The letter gives the column. "e2" gives column 5, row 2,
        /// index (2-1)*8 + (5-1) = 12. An unknown letter gives -9 and fails the check. Row 0 or 9
        /// gives -8 or 64, which FindBoardSquare rejects.
        /// </summary>
        private int FindBoardSquareIndex(string boardSquareID) {
            int result = -1;
            string letter = "";
            string number = "";
            int column = 0;
            int row = 0;
            // Anything other than exactly two characters, such as "e10", is rejected and yields
            // -1.
            if ((TextHelper.Exists(boardSquareID)) && (boardSquareID.Length == 2)) {
                letter = boardSquareID.Substring(0, 1);
                number = boardSquareID.Substring(1);
                column = this.GetColumnForLetter(letter);
                row = NumericHelper.ParseInteger(number, -1, -1);
                if ((column >= 0) && (row >= 0)) {
                    result = ((row - 1) * 8) + (column - 1);
                }
            }
            return result;
        }
        /// <summary>
        /// Maps columns 1 to 8 to the upper-case letters A to H; any other column gives an empty
        /// letter.
        /// </summary>
        private string GetLetter(int column) {
            string result = "";
            switch (column) {
                case 1:
                    result = "A";
                    break;
                case 2:
                    result = "B";
                    break;
                case 3:
                    result = "C";
                    break;
                case 4:
                    result = "D";
                    break;
                case 5:
                    result = "E";
                    break;
                case 6:
                    result = "F";
                    break;
                case 7:
                    result = "G";
                    break;
                case 8:
                    result = "H";
                    break;
            }
            return result;
        }
        private string GetNumber(int row) {
            string result = row.ToString();
            return result;
        }
        /// <summary>
        /// Inverse of GetLetter, so an ID built by CreateBoardSquareID always maps back to its own
        /// column.
        /// </summary>
        private int GetColumnForLetter(string letter) {
            int result = -9;
            switch (letter) {
                case "A":
                case "a":
                    result = 1;
                    break;
                case "B":
                case "b":
                    result = 2;
                    break;
                case "C":
                case "c":
                    result = 3;
                    break;
                case "D":
                case "d":
                    result = 4;
                    break;
                case "E":
                case "e":
                    result = 5;
                    break;
                case "F":
                case "f":
                    result = 6;
                    break;
                case "G":
                case "g":
                    result = 7;
                    break;
                case "H":
                case "h":
                    result = 8;
                    break;
            }
            return result;
        }
        #endregion
    }
}
