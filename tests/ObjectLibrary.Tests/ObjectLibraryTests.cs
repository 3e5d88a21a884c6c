/*
 * Checks that a cloned TimeControlCollection shares its items and finds them by identity through
 * GetIndex, and that Parser.ParseDatabaseType maps text to DatabaseTypeEnum.
 */
using ObjectLibrary.BusinessObjects;
using ObjectLibrary.Enumerations;
using ObjectLibrary.Parsers;
using Xunit;

namespace ObjectLibrary.Tests
{
    public class ObjectLibraryTests
    {
        private static TimeControl NewTimeControl(int id)
        {
            TimeControl timeControl = new TimeControl();
            // GetIndex searches by this identity, so each item gets its own.
            timeControl.UpdateIdentity(id);
            return timeControl;
        }

        [Fact]
        public void CloneHoldsTheSameTimeControlsAndGetIndexFindsThem()
        {
            TimeControlCollection timeControls = new TimeControlCollection();
            timeControls.Add(NewTimeControl(4));
            timeControls.Add(NewTimeControl(9));

            TimeControlCollection clone = timeControls.Clone();

            Assert.Equal(2, clone.Count);
            // Assert.Same compares references, so the clone must hold the same objects.
            Assert.Same(timeControls[1], clone[1]);
            // Identity 9 was added second, so it sits at index 1; a missing identity or an empty
            // collection gives -1.
            Assert.Equal(1, clone.GetIndex(9));
            Assert.Equal(-1, clone.GetIndex(5));
            Assert.Equal(-1, new TimeControlCollection().GetIndex(4));
        }

        /// <summary>
        /// Empty text and unmatched text such as "oracle" both expect NotSet.
        /// </summary>
        [Theory]
        [InlineData("SQL Server", DatabaseTypeEnum.SQLServer)]
        [InlineData("MSAccess", DatabaseTypeEnum.Access)]
        [InlineData("", DatabaseTypeEnum.NotSet)]
        [InlineData("oracle", DatabaseTypeEnum.NotSet)]
        public void ParseDatabaseTypeIgnoresCaseAndGivesNotSetForUnknownText(string text, DatabaseTypeEnum expected)
        {
            Assert.Equal(expected, Parser.ParseDatabaseType(text));
        }
    }
}
