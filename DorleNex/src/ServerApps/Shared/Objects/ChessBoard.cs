/*
 * Builds an 8 by 8 board of squares and both sides' sets of pieces from a given Position of square
 * IDs. The constructor stores the position and then calls Init, which creates the squares before
 * the two Kingdom objects. It has to, because each Kingdom places its pieces at construction by
 * reading this board's CurrentPosition and looking up squares through FindBoardSquare. Square IDs
 * are a column letter A to H followed by a row number 1 to 8, and lookup turns such an ID straight
 * into a list index instead of searching.
 */
using System;
using System.Collections.Generic;
using DorleNex.ServerApps.Shared.Util;
using DorleNex.ServerApps.Shared.Interfaces;
using ObjectLibrary.Enumerations;
using ObjectLibrary.BusinessObjects;

namespace DorleNex.ServerApps.Shared.Objects
{
    public class ChessBoard
    {
        #region Class Members
        /// <summary>
        /// Holds the 64 squares in row-major order with row 1 first, so the square at row r and
        /// column c sits at index (r - 1) * 8 + (c - 1); FindBoardSquareIndex depends on this
        /// order.
        /// </summary>
        private List<BoardSquare> boardSquares;
        private Position currentPosition;
        private Kingdom whiteKingdom;
        private Kingdom blackKingdom;
        #endregion

        #region Public Constructor
        public ChessBoard(Position currentPosition)
        {
          // The position has to be stored before Init, since the kingdoms created there read it
          // through this board.
          this.CurrentPosition = currentPosition;
          Init();
        }
        #endregion

        #region Public Properties
        public Kingdom BlackKingdom
        {
            get { return this.blackKingdom; }
            set { this.blackKingdom = value; }
        }

        public List<BoardSquare> BoardSquares
        {
            get { return this.boardSquares; }
            set { this.boardSquares = value; }
        }

        public Position CurrentPosition
        {
            get { return this.currentPosition; }
            set { this.currentPosition = value; }
        }

        public bool HasBlackKingdom
        {
            get 
            {
                bool hasBlackKingdom = (this.BlackKingdom != null);
                return hasBlackKingdom;
            }
        }

        public bool HasBoardSquares
        {
            get 
            {
                bool hasBoardSquares = (this.BoardSquares != null);
                return hasBoardSquares;
            }
        }

        public bool HasCurrentPosition
        {
            get 
            { 
                bool hasCurrentPosition = (this.CurrentPosition != null);
                return hasCurrentPosition;
            }
        }

        public bool HasWhiteKingdom
        {
            get 
            {
                bool hasWhiteKingdom = (this.WhiteKingdom != null);
                return hasWhiteKingdom;
            }
        }

        public Kingdom WhiteKingdom
        {
            get { return this.whiteKingdom; }
            set { this.whiteKingdom = value; }
        }
        #endregion

        #region Public Methods
        public void AssignPiecesToBoardSquares()
        {
          if (this.HasCurrentPosition)
          {
          }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Joins the column letter and the row number; for row 2, column 5 the parts are "E" and
        /// "2". A column outside 1 to 8 gives an empty letter.
        /// </summary>
        private string CreateBoardSquareID(int row, int column)
        {
          string id = "";
          string letter = this.GetLetter(column);
          string number = this.GetNumber(row);
          id = TextHelper.CombineStrings(letter, number);
          return id;
        }

        public void CreateBoardSquares()
        {
            // A new list is made on each call, so squares from an earlier call are no longer
            // reachable through BoardSquares.
            this.BoardSquares = new List<BoardSquare>();
            BoardSquare boardSquare = null;
            //rows or y axis (horizontal)
            for (int row = 1; row <= 8; row++)
            {
                //columns or x axis (vertical)
                for (int column = 1; column <= 8; column++)
                {
                    //create a new Board Square
                    boardSquare = new BoardSquare(row,column);
                    boardSquare.ID = this.CreateBoardSquareID(row, column);
                    this.BoardSquares.Add(boardSquare);
                }
            }
        }

        /// <summary>
        /// Returns the square for an ID such as "e2", or null when there is no list, the ID is
        /// malformed or it falls off the board. The index check also catches IDs that pass parsing
        /// but lie outside the 64 squares: "A9" gives (9 - 1) * 8 + 0 = 64 and "A0" gives -8.
        /// </summary>
        internal BoardSquare FindBoardSquare(string boardSquareID)
        {
            BoardSquare boardSquare = null;
            if (this.HasBoardSquares)
            {
                int boardSquareIndex = this.FindBoardSquareIndex(boardSquareID);
                if (boardSquareIndex >=0 && boardSquareIndex < this.BoardSquares.Count)
                {
                  boardSquare = this.BoardSquares[boardSquareIndex];
                }
            }
            return boardSquare;
        }

        /// <summary>
        /// Computes a list index from a two-character ID without searching; any other length
        /// returns -1, so "A10" is rejected. The letter is case-insensitive: "e2" gives column 5
        /// and number 2, so the index is (2 - 1) * 8 + (5 - 1) = 12.
        /// </summary>
        private int FindBoardSquareIndex(string boardSquareID)
        {
          int index = -1;
          string letterPart = "";
          string numberPart = "";

          int column = 0;
          int squareNumber = 0;
          if (TextHelper.Exists(boardSquareID) && boardSquareID.Length ==2 )
          {
            letterPart = boardSquareID.Substring(0, 1);
            numberPart = boardSquareID.Substring(1);
            column = this.GetColumnForLetter(letterPart);
            squareNumber = NumericHelper.ParseInteger(numberPart, -1, -1);
            //don't forget to subtract one since the array is zero based
            if (column >=0 && squareNumber >=0)
            {
              // A row number of 0 still passes the check above and yields a negative index, which
              // FindBoardSquare then rejects by its range test.
              index = ((squareNumber - 1) * 8) + (column - 1);
            }
          }
          return index;
        }

        /// <summary>
        /// Maps columns 1 to 8 onto A to H; any other value leaves the letter empty.
        /// </summary>
        private string GetLetter(int column)
        {
          string letter = "";
          switch (column) {
                case 1:
                    letter = "A";
                    break;
                case 2:
                    letter = "B";
                    break;
                case 3:
                    letter = "C";
                    break;
                case 4:
                    letter = "D";
                    break;
                case 5:
                    letter = "E";
                    break;
                case 6:
                    letter = "F";
                    break;
                case 7:
                    letter = "G";
                    break;
                case 8:
                    letter = "H";
                    break;
              }
            return letter;
        }

        private string GetNumber(int row)
        {
          string number = row.ToString();
          return number;
        }

        /// <summary>
        /// Inverse of GetLetter that also accepts lower case; any other text returns -9, which the
        /// column &gt;= 0 test in FindBoardSquareIndex rejects.
        /// </summary>
        private int GetColumnForLetter(string letter)
        {
          //0 is not valid so -9 means not set
          int column = -9;
          switch (letter) {
                case "A":
                case "a":
                    column = 1;
                    break;
                case "B":
                case "b":
                    column = 2;
                    break;
                case "C":
                case "c":
                    column = 3;
                    break;
                case "D":
                case "d":
                    column = 4;
                    break;
                case "E":
                case "e":
                    column = 5;
                    break;
                case "F":
                case "f":
                    column = 6;
                    break;
                case "G":
                case "g":
                    column = 7;
                    break;
                case "H":
                case "h":
                    column = 8;
                    break;
              }
            return column;
        }

        /// <summary>
        /// Squares must exist before the kingdoms, since each Kingdom constructor looks up squares
        /// to place its pieces; White is built before Black. Calling Init again builds new squares
        /// and new kingdoms.
        /// </summary>
        public void Init()
        {
          this.CreateBoardSquares();
          this.WhiteKingdom = new Kingdom(this, SideEnum.White);
          this.BlackKingdom = new Kingdom(this, SideEnum.Black);
        }

         #endregion

    }
}
