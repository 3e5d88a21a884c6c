using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using ObjectLibrary;
using ObjectLibrary.Enumerations;
using DorleNex.ClientApps.ChessClient;
using DorleNex.ClientApps.ChessClient.Objects;

namespace DorleNex.ClientApps.ChessClient.Interfaces
{
    /// <summary>
    /// interface IChessPiece
    /// </summary>
    public interface IChessPiece
    {
        #region Events

        /// <summary>
        /// This event is raised when this object fires DragOver
        /// </summary>
        event DragEventHandler DragOver;

        /// <summary>
        /// This event is raised when this object fires GiveFeedback
        /// </summary>
        event GiveFeedbackEventHandler GiveFeedback;

        /// <summary>
        /// This event is raised when this object fires MouseDown
        /// </summary>
        event MouseButtonEventHandler MouseDown;

        /// <summary>
        /// This event is raised when this object fires MouseMove
        /// </summary>
        event MouseEventHandler MouseMove;
        #endregion

        #region Properties

            /// <summary>
            /// This property gets or sets the value for 'Captured'.
            /// </summary>
            bool Captured { get; set; }

            /// <summary>
            /// This property gets or sets the value for 'Height'.
            /// </summary>
            double Height { get; set; }

            /// <summary>
            /// This property gets or sets the value for 'Width'.
            /// </summary>
            double Width { get; set; }

            /// <summary>
            /// This property gets or sets the value for 'Piece'.
            /// </summary>
            ChessPieceEnum Piece { get; set; }

            /// <summary>
            /// This property gets or sets the value for 'Source'.
            /// </summary>
            ImageSource Source { get; set; }

            /// <summary>
            /// This property gets or sets the value for 'Side'.
            /// </summary>
            SideEnum Side { get; set; }


            /// <summary>
            /// This property gets or sets the value for 'CurrentSquare'.
            /// </summary>
            ChessBoardSquare CurrentSquare { get; set; }

        #endregion

}
}
