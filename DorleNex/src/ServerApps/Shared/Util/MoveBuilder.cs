/*
 * Accumulates Move objects in a list created by the constructor through Init; callers read or
 * replace that list through Moves, and Init starts a fresh empty one.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using ObjectLibrary.BusinessObjects;
#endregion
namespace DorleNex.ServerApps.Shared.Util {
    public class MoveBuilder {
        #region Instance Variables (1)

        private List<Move> moves;

        #endregion Instance Variables

        #region Constructors (1)

        public MoveBuilder() {
            Init();
        }

        #endregion Constructors

        #region Public Methods (2)

        public void Add(Move move) {
            // Add is ignored while Moves is null, so moves are dropped after Moves is set to null
            // until Init runs.
            if(HasMoves) {
                Moves.Add(move);
            } 
        }

        public void Init() {
            Moves = new List<Move>();
        }
        #endregion Public Methods

        #region Public Accessors (2)

        public Boolean HasMoves {
            get {
                return Moves != null;
            }
        }
        public List<Move> Moves {
            get {
                return moves;
            }
            set {
                moves = value;
            }
        }
        #endregion Public Accessors
    }
}
