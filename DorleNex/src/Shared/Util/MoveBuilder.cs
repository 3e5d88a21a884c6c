/*
 * Collects Move objects in a list that Init creates and replaces; Add appends only while that list
 * is non-null.
 */
using System.Collections.Generic;
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using DorleNex.Shared.Interfaces;

namespace DorleNex.Shared.Util
{
    public class MoveBuilder
    {
        List<Move> moves;

        public MoveBuilder()
        {
            Init();
        }

        public void Add(Move move)
        {
            // If Moves was set to null, the move is dropped silently rather than throwing.
            if (HasMoves)
            {
                Moves.Add(move);
            }
        }

        /// <summary>
        /// Called by the constructor; calling it again discards every move collected so far.
        /// </summary>
        public void Init()
        {
            Moves = new List<Move>();
        }

        public bool HasMoves
        {
            get
            {
                bool hasMoves = false;
                if (Moves != null)
                {
                    hasMoves = true;
                }
                return hasMoves;
            }
        }

        public List<Move> Moves
        {
            get
            {
                return moves;
            }
            set
            {
                moves = value;
            }
        }
    }
}
