namespace DorleNex.ClientApps.ChessClient.Objects
{
    using DorleNex.ClientApps.ChessClient.Interfaces;
    using ObjectLibrary.Enumerations;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// This class contains support for the 'PieceBaseClass'.
    /// </summary>
    public class PieceBaseClass : Image, IChessPiece
    {
        #region Private Variables
        private SideEnum side;
        /// <summary>
        /// Null until the piece is placed on a square.
        /// </summary>
        private ChessBoardSquare currentSquare;
        private ChessPieceEnum piece;
        /// <summary>
        /// False for a new piece; nothing in this class changes it.
        /// </summary>
        private Boolean captured;
        /// <summary>
        /// A new Guid per instance, so two pieces with the same Piece and Side can still be told
        /// apart.
        /// </summary>
        private Guid id;
        #endregion

        #region Constructors
        /// <summary>
        /// This constructor creates a new instance of this object.
        /// </summary>
        public PieceBaseClass(ChessPieceEnum chessPiece, SideEnum side)
        {
            // Set the ID
            this.Id = Guid.NewGuid(); 

            // Set the Piece
            this.Piece = chessPiece;

            // Set the Side
            this.Side = side;
        }
        #endregion
        
        #region Methods    
        /// <summary>
        /// This method is called when DragOver fires.
        /// </summary>
        public void PieceBaseClass_DragOver(object sender, DragEventArgs e)
        {

        }
                 
        public void PieceBaseClass_MouseDown(object sender, MouseEventArgs e)
        {
            
        }

        public void PieceBaseClass_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        public void PieceBaseClass_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            
        }
        #endregion

        #region Properties
        /// <summary>
        /// This method gets or sets the value for 'Captured'.
        /// </summary>
        public Boolean Captured
        {
            get { return captured; }
            set { captured = value; }
        }

        /// <summary>
        /// This property gets or sets the 'CurrentSquare'.
        /// </summary>
        public ChessBoardSquare CurrentSquare
        {
            get { return currentSquare; }
            set { currentSquare = value; }
        }

        /// <summary>
        /// This property gets or sets the value for 'Id'.
        /// </summary>
        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }        

        /// <summary>
        /// This property returns true if the Side is 'Black'.
        /// </summary>
        public Boolean IsBlack
        {
            // A Side other than Black or White makes both IsBlack and IsWhite false.
            get
            {
                // initial value
                Boolean isBlack = (this.Side == SideEnum.Black);

                // return value
                return isBlack;
            }
        }

        /// <summary>
        /// This property returns true if the Side is 'White'.
        /// </summary>
        public Boolean IsWhite
        {
            get
            {
                // initial value
                Boolean isWhite = (this.Side == SideEnum.White);

                // return value
                return isWhite;
            }
        }

        /// <summary>
        /// This gets or sets the value for 'Piece'.
        /// </summary>
        public ChessPieceEnum Piece
        {
            // PieceFactory picks the subclass from this value, so Piece and the runtime type agree
            // when the factory is used.
            get { return piece; }
            set { piece = value; }
        }

        /// <summary>
        /// This gets or sets the value for 'Side'.
        /// </summary>
        public SideEnum Side
        {
            // Set from the constructor argument, not derived from Piece, so the two are
            // independent.
            get { return side; }
            set { side = value; }
        }        
        #endregion
    }
}
