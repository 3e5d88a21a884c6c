namespace DorleNex.ClientApps.ChessClient.Util
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Media.Imaging;
    using DorleNex.ClientApps.ChessClient.Objects;
    using DorleNex.ClientApps.ChessClient.Objects.Factory;
    using ObjectLibrary.Enumerations;

    /// <summary>
    /// Helper class to build boards, pieces and colors
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// Returns an image for a chess piece
        /// </summary>
        /// <param name="source">Source of BitmapImage</param>
        /// <returns>Chess piece in square format</returns>
        public static BitmapImage CreateBitmap(string source)
        {
            // This overload returns null, not an exception, when the URI cannot be built or
            // EndInit fails, so a caller's Source may end up null.
            BitmapImage bitmap = new BitmapImage();
            try
            {
                // must begin init 
                bitmap.BeginInit();
                // RelativeOrAbsolute lets the full path from the other overload and a relative
                // string both pass; a relative one resolves against the application's base.
                bitmap.UriSource = new Uri(source, UriKind.RelativeOrAbsolute);
                // Changing UriSource after EndInit throws, so every setting such as CacheOption
                // must come before this line.
                bitmap.EndInit();
            }
            catch (Exception error)
            {
                string err = error.ToString();
                bitmap = null;
            }


            return bitmap;
        }

        /// <summary>
        /// Create the image of a chess piece
        /// </summary>
        /// <param name="chessPiece">
        /// The chess Piece.
        /// </param>
        /// <param name="white">
        /// The white.
        /// </param>
        /// <returns>
        /// A squared chess piece image
        /// </returns>
        public static BitmapImage CreateBitmap(ChessPieceEnum chessPiece, bool white)
        {
            BitmapImage bitmap = null;

            try
            {
                string source = GetImageSource(chessPiece, white);

                if (!string.IsNullOrEmpty(source))
                {
                    string current = Environment.CurrentDirectory;
                    // Plain concatenation works because the source begins with a backslash, e.g.
                    // C:\Game + \Images\whiteknight.png gives C:\Game\Images\whiteknight.png; it
                    // follows the working directory, not the executable's folder.
                    string combined = current + source;

                    // A missing file gives a null bitmap rather than an exception, so the piece
                    // appears without a picture.
                    if (File.Exists(combined))
                    {
                        bitmap = CreateBitmap(combined);
                    }
                }
            }
            catch (Exception error)
            {
                string err = error.ToString();
            }

            // Null whenever the name is empty, the file is absent or loading fails.
            return bitmap;
        }

        /// <summary>
        /// The create image.
        /// </summary>
        /// <param name="chessPiece">
        /// The chess piece.
        /// </param>
        /// <param name="white">
        /// The white.
        /// </param>
        /// <returns>
        /// </returns>
        public static PieceBaseClass CreateImage(ChessPieceEnum chessPiece, bool white)
        {
            PieceBaseClass piece = null;

            if (white)
            {
                // The cast stands outside the try, so an InvalidCastException or a factory
                // exception reaches the caller.
                piece = (PieceBaseClass)PieceFactory.CreatePiece(chessPiece, SideEnum.White);
            }
            else
            {
                piece = (PieceBaseClass)PieceFactory.CreatePiece(chessPiece, SideEnum.Black);
            }

            try
            {
                // Every piece gets 80 by 64 whatever the bitmap's size; a null Source leaves an
                // empty element of that size.
                piece.Width = 80;
                piece.Height = 64;
                piece.Source = CreateBitmap(chessPiece, white);
            }
            catch (Exception error)
            {
                string err = error.ToString();
            }

            return piece;
        }


        /// <summary>
        /// The create image.
        /// </summary>
        /// <param name="chessPiece">
        /// The chess piece.
        /// </param>
        /// <param name="white">
        /// The white.
        /// </param>
        /// <param name="columnIndex">
        /// The column index.
        /// </param>
        /// <param name="rowIndex">
        /// The row index.
        /// </param>
        /// <returns>
        /// </returns>
        public static PieceBaseClass CreateImage(ChessPieceEnum chessPiece, bool white, int columnIndex, int rowIndex)
        {
            PieceBaseClass piece = null ;

            if (white)
            {
                piece = (PieceBaseClass)PieceFactory.CreatePiece(chessPiece, SideEnum.White);
            }
            else
            {
                piece = (PieceBaseClass)PieceFactory.CreatePiece(chessPiece, SideEnum.Black);
            }


            try
            {
                piece.Width = 80;
                piece.Height = 64;
                piece.Source = CreateBitmap(chessPiece, white);
            }
            catch (Exception error)
            {
                string err = error.ToString();
            }

            return piece;
        }

        /// <summary>
        /// The get image source.
        /// </summary>
        /// <param name="chessPiece">
        /// The chess piece.
        /// </param>
        /// <param name="white">
        /// The white.
        /// </param>
        /// <returns>
        /// </returns>
        private static string GetImageSource(ChessPieceEnum chessPiece, bool white)
        {
            string source = "";
            // Builds \Images\ + color + piece + .png in lower case with no separator, e.g. a black
            // rook gives \Images\blackrook.png.
            var path = new StringBuilder(@"\Images\");
            if (white)
            {
                path.Append("white");
            }
            else
            {
                path.Append("black");
            }

            switch (chessPiece)
            {
                case ChessPieceEnum.Pawn:
                    path.Append("pawn");
                    break;
                case ChessPieceEnum.Knight:
                    path.Append("knight");
                    break;
                case ChessPieceEnum.Bishop:
                    path.Append("bishop");
                    break;
                case ChessPieceEnum.Rook:
                    path.Append("rook");
                    break;
                case ChessPieceEnum.Queen:
                    path.Append("queen");
                    break;
                case ChessPieceEnum.King:
                    path.Append("king");
                    break;

                // An unlisted value adds no piece name, giving \Images\white.png or
                // \Images\black.png, which is then looked up like any other file.
                default:
                    break;
            }

            path.Append(".png");
            source = path.ToString();

            return source;
        }

        /// <summary>
        /// The is dark square.
        /// </summary>
        /// <param name="columnIndex">
        /// The column index.
        /// </param>
        /// <param name="rowIndex">
        /// The row index.
        /// </param>
        /// <returns>
        /// </returns>
        static bool IsDarkSquare(int columnIndex, int rowIndex)
        {
            // Dark when row and column have the same parity, e.g. (0,0) and (3,5) are dark and
            // (0,1) is light; any index outside 0 to 7 returns false.
            bool isDark = false;

            switch (rowIndex)
            {
                case 0:
                case 2:
                case 4:
                case 6:
                    switch (columnIndex)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 6:
                            isDark = true;
                            break;
                        case 1:
                        case 3:
                        case 5:
                        case 7:
                            isDark = false;
                            break;

                        default:
                            break;
                    }

                    break;

                case 1:
                case 3:
                case 5:
                case 7:
                    switch (columnIndex)
                    {
                        case 0:
                        case 2:
                        case 4:
                        case 6:
                            isDark = false;
                            break;
                        case 1:
                        case 3:
                        case 5:
                        case 7:
                            isDark = true;
                            break;

                        default:
                            break;
                    }

                    break;

                default:
                    break;
            }

            return isDark;
        }
    }
}
