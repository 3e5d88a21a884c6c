/*
 * Turns a database type name into DatabaseTypeEnum, ignoring case; unrecognised text returns
 * NotSet.
 */
using ObjectLibrary.Enumerations;

namespace ObjectLibrary.Parsers
{
    public class Parser
    {
        public static DatabaseTypeEnum ParseDatabaseType(string databaseTypeString)
        {
            var databaseType = DatabaseTypeEnum.NotSet;

            // Lower-casing lets "SQL Server" match "sql server", but spacing must be exact; a null
            // argument throws here.
            switch (databaseTypeString.ToLower())
            {
                case "msaccess":
                case "microsoft access":
                case "microsoftaccess":
                case "access":
                    databaseType = DatabaseTypeEnum.Access;
                    break;
                case "sql":
                case "sqlserver":
                case "sql server":
                    databaseType = DatabaseTypeEnum.SQLServer;
                    break;
            }

            return databaseType;
        }
    }
}
