/*
 * Exposes a king through IChessPiece; each explicit interface member forwards to the inherited
 * member of the piece base class, so these members are reachable only via an interface reference.
 */
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows;
using System.ServiceModel;
using System.Windows.Controls;
using System.Windows.Input;

using ChessClient.Enumerations;
using ChessClient.Interfaces;
using ChessClient.Events;

namespace ChessClient.Objects
{
    public class King : PieceBaseClass, IChessPiece
    {
        //------------[Constructor]--------------------------------------------
        public King(ChessPieceEnum chessPiece, SideEnum side) : base(chessPiece, side) { }

        //------------[IChessPiece Interface]----------------------------------
        #region IChessPiece Interface

        //------------[Source]-------------------------------------------------
        System.Windows.Media.ImageSource IChessPiece.Source
        {
            get
            {
                // this.Source resolves to the inherited member, since an explicit implementation
                // cannot be named through this, so there is no recursion.
                return this.Source;
            }
            set
            {
                this.Source = value;
            }
        }

        //------------[MouseDown]----------------------------------------------
        event MouseButtonEventHandler IChessPiece.MouseDown
        {
            add { base.MouseDown += value; }
            remove { base.MouseDown -= value; }
        }

        //------------[DragOver]-----------------------------------------------
        event DragEventHandler IChessPiece.DragOver
        {
            // Drag handlers attached through the interface are the same ones the inherited event
            // raises.
            add { base.DragOver += value; }
            remove { base.DragOver -= value; }
        }

        //------------[GiveFeedback]-------------------------------------------
        event GiveFeedbackEventHandler IChessPiece.GiveFeedback
        {
            add { base.GiveFeedback += value; }
            remove { base.GiveFeedback -= value; }
        }
        #endregion
    }
}
