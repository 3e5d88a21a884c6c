namespace ChessClient.Objects
{
    using ChessClient.Enumerations;
    using ChessClient.Interfaces;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// A piece is itself a WPF Image, so it can sit directly in a square's children; IChessPiece
    /// reaches it only through Source and three forwarded input events.
    /// </summary>
    public class PieceBaseClass : Image, IChessPiece
    {
        #region Fields

        private SideEnum side;

        /// <summary>
        /// Null until a caller assigns it; setting it only stores the reference and does not move
        /// this Image into that square's children.
        /// </summary>
        private ChessBoardSquare currentSquare;
        private ChessPieceEnum piece;
        /// <summary>
        /// False until a caller sets it; nothing in this class changes it.
        /// </summary>
        private Boolean captured = false;
        private Guid id;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PieceBaseClass"/> class.
        /// </summary>
        /// <param name="chessPiece">
        /// The chess piece.
        /// </param>
        /// <param name="side">
        /// The side.
        /// </param>
        public PieceBaseClass(ChessPieceEnum chessPiece, SideEnum side)
        {
            // Each piece gets a fresh Guid, so two pieces of the same type and side still differ
            // by Id; the public setter can replace it later.
            this.Id = Guid.NewGuid();
            this.Piece = chessPiece;
            this.Side = side;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the current square.
        /// </summary>
        public ChessBoardSquare CurrentSquare { get { return this.currentSquare; } set { this.currentSquare = value; } }

        public Guid Id { get { return this.id; } set { this.id = value; } }

        /// <summary>
        /// Gets a value indicating whether is black.
        /// </summary>
        public bool IsBlack { get { return this.Side == SideEnum.Black; } }

        /// <summary>
        /// Captured is kept apart from CurrentSquare; marking a piece captured does not clear the
        /// square it last referenced.
        /// </summary>
        public Boolean Captured { get { return this.captured; } set { this.captured = value; } }

        /// <summary>
        /// Gets a value indicating whether is white.
        /// </summary>
        public bool IsWhite { get { return this.Side == SideEnum.White; } }

        /// <summary>
        /// Gets or sets the chess piece.
        /// </summary>
        public ChessPieceEnum Piece { get { return this.piece; } set { this.piece = value; } }

        /// <summary>
        /// Gets or sets the side.
        /// </summary>
        public SideEnum Side { get { return this.side; } set { this.side = value; } }
        #endregion

        #region Explicit Interface Properties

        /// <summary>
        /// Gets or sets source.
        /// </summary>
        System.Windows.Media.ImageSource IChessPiece.Source { get { return this.Source; } set { this.Source = value; } }

        /// <summary>
        /// The drag over.
        /// </summary>
        event DragEventHandler IChessPiece.DragOver
        {
            // These explicit accessors forward to the Image's own routed events, so a handler
            // added through IChessPiece fires for the same input as one added on the Image
            // directly, and must be removed the same way.
            add
            {
                this.DragOver += value;
            }

            remove
            {
                this.DragOver -= value;
            }
        }

        /// <summary>
        /// The give feedback.
        /// </summary>
        event GiveFeedbackEventHandler IChessPiece.GiveFeedback
        {
            add
            {
                this.GiveFeedback += value;
            }

            remove
            {
                this.GiveFeedback -= value;
            }
        }

        /// <summary>
        /// The mouse down.
        /// </summary>
        event MouseButtonEventHandler IChessPiece.MouseDown
        {
            add
            {
                this.MouseDown += value;
            }

            remove
            {
                this.MouseDown -= value;
            }
        }
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The piece base class_ drag over.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void PieceBaseClass_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// The piece base class_ mouse down.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void PieceBaseClass_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The piece base class_ mouse move.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void PieceBaseClass_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The piece base class_ query continue drag.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        public void PieceBaseClass_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
        }

        #endregion
    }
}
