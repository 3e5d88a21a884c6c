/*
 * Checks the data tier against a live database in three parts. Each name in Entities goes through
 * insert, find, update, list and delete by reflection. The Gateway's lookups are checked on a new
 * lobby, club, room and table tree. ConnectionInfo is encrypted, written as appSettings and
 * decrypted again. The entity test fills every column with distinct values and compares column by
 * column after each read. Run builds the stored procedure, from the entity's writer or by naming
 * convention, then calls the matching DataManager manager method on a connection opened for that
 * one call.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DataAccessComponent.DataManager;
using DataGateway;
using DorleNex.Shared.Util;
using ObjectLibrary.BusinessObjects;
using RADStudioConfigurationManager.Objects;
using Xunit;

namespace DataTier.Tests
{
    public class DataTierTests
    {
        /// <summary>
        /// Each name must match a class in ObjectLibrary.BusinessObjects and a property on
        /// DataManager named the entity plus Manager. That manager needs methods such as
        /// InsertPlayer and FetchAllPlayers.
        /// </summary>
        public static readonly TheoryData<string> Entities = new TheoryData<string> {
            "BlockList", "ChessMatch", "Club", "ClubPlayer", "Engine", "EngineRoom", "Filter", "Friend", "Lobby",
            "Move", "OutBox", "Player", "Position", "Room", "RoomPlayer", "RoomTable", "TimeControl" };

        /// <summary>
        /// Writable properties with these names are kept out of Columns, so Fill never sets them
        /// and the comparisons skip them.
        /// </summary>
        private static readonly string[] NoColumn = { "FindByEmailAddress", "OnlyLoadUnsentMessages", "HasError" };

        [Theory, MemberData(nameof(Entities))]
        public void EachEntityIsInsertedFoundUpdatedListedAndDeletedThroughItsManager(string entity)
        {
            // The type is looked up in the assembly that holds Player, so every name in Entities
            // must be a class in that assembly.
            object item = Activator.CreateInstance(typeof(Player).Assembly.GetType("ObjectLibrary.BusinessObjects." + entity));
            Fill(item, 1);
            // Store also writes the new id into the item, so the later Find, Update and Delete
            // calls address this row.
            int id = Store(item);
            Assert.True(id > 0);
            AssertSameColumns(item, Run(entity, "Find", item));

            // Seed 2 gives ints of 200 plus the index instead of 100 plus the index, and new
            // strings. Bools flip, dates move by a minute, and enums with more than one value move
            // to the next value. A column that Update fails to write therefore shows in the next
            // comparison.
            Fill(item, 2);
            Assert.True((bool)Run(entity, "Update", item));
            AssertSameColumns(item, Run(entity, "Find", item));
            Assert.Contains(((IEnumerable)Run(entity, "FetchAll", item)).Cast<object>(), found => Id(found) == id);

            Assert.True((bool)Run(entity, "Delete", item));
            // After Delete, Find gives null rather than throwing.
            Assert.Null(Run(entity, "Find", item));
        }

        [Fact]
        public void GatewayFindsAndStoresWhatTheServicesAskFor()
        {
            Player player = new Player { Name = Unique("player"), Password = "secret" };
            // InsertPlayer returns the new id and also sets it on the player, which is then no
            // longer new.
            Assert.Equal(Gateway.InsertPlayer(player), player.PlayerID);
            Assert.False(player.IsNew);
            Assert.Equal(player.Name, Gateway.FindPlayer(player.PlayerID).Name);
            Assert.Equal(player.PlayerID, Gateway.FindPlayer(player.Name, "secret").PlayerID);
            Assert.Null(Gateway.FindPlayer(player.Name, "wrong"));

            Lobby lobby = new Lobby { Name = Unique("lobby") }, privateLobby = new Lobby { Name = Unique("lobby"), IsPrivate = true };
            Store(lobby);
            Store(privateLobby);
            // GetPublicLobbies must list the public lobby and leave out the one with IsPrivate
            // set.
            int[] lobbies = Gateway.GetPublicLobbies().Cast<Lobby>().Select(l => l.LobbyID).ToArray();
            Assert.Contains(lobby.LobbyID, lobbies);
            Assert.DoesNotContain(privateLobby.LobbyID, lobbies);

            Club club = new Club { LobbyID = lobby.LobbyID, ClubName = "club" };
            Store(club);
            // Single holds because the lobby and club are new, so each has exactly one child here.
            Assert.Equal(club.ClubID, Gateway.GetClubs(lobby.LobbyID).Cast<Club>().Single().ClubID);
            Room room = new Room { ClubID = club.ClubID, RoomName = "room" };
            Store(room);
            Assert.Equal(room.RoomID, Gateway.GetRooms(club.ClubID).Cast<Room>().Single().RoomID);

            TimeControl timeControl = new TimeControl { Minute = 5, TimeControls = "5 minutes" };
            Store(timeControl);
            Assert.Equal("5 minutes", Gateway.FindTimeControl(timeControl.TimeControlID).TimeControls);
            RoomTable openTable = new RoomTable { RoomID = room.RoomID, Name = Unique("table"), SeatOpen = true, TimeControlID = timeControl.TimeControlID, WhitePlayerID = player.PlayerID };
            RoomTable fullTable = new RoomTable { RoomID = room.RoomID, Name = Unique("table") };
            Assert.True(Gateway.SaveRoomTable(openTable) && Gateway.SaveRoomTable(fullTable));
            Assert.False(openTable.IsNew);
            // Only openTable has SeatOpen set, so the true flag lists it alone, while false lists
            // both tables of the new room.
            Assert.Equal(2, Gateway.GetTables(room.RoomID, false).Count);
            Assert.Equal(openTable.RoomTableID, Gateway.GetTables(room.RoomID, true).Cast<TableView>().Single().RoomTableID);
            // FindTable works by name or by id. Its TableView carries the white player's name and
            // the time control's text, not just their ids.
            TableView view = Gateway.FindTable(openTable.Name);
            Assert.Equal(openTable.RoomTableID, view.RoomTableID);
            Assert.Equal(player.Name, view.WhitePlayerName);
            Assert.Equal("5 minutes", Gateway.FindTable(openTable.RoomTableID).TimeControls);

            fullTable.BlackPlayerID = player.PlayerID;
            // Saving a table that already has an id writes to that same row, and FindRoomTable by
            // that id then shows the new black player.
            Assert.True(Gateway.SaveRoomTable(fullTable));
            Assert.Equal(player.PlayerID, Gateway.FindRoomTable(fullTable.RoomTableID).BlackPlayerID);

            Engine engine = new Engine { Name = Unique("engine") };
            Store(engine);
            Assert.Equal(engine.Name, Gateway.FindEngine(engine.EngineID).Name);
        }

        [Fact]
        public void ConnectionInfoIsEncryptedDecryptedAndWrittenAsAppSettings()
        {
            ConnectionInfo info = new ConnectionInfo("board") { DatabaseServer = "127.0.0.1", DatabaseName = "DorleNex", DatabaseUserName = "dorlenex", DatabasePassword = "secret", IncludeAppSettings = true };
            Assert.True(info.EncryptConnectionInfo());
            // The "board" given to the constructor is the key passed to
            // CryptographyManager.EncryptString, so the stored password must equal encrypting
            // "secret" directly with that key.
            Assert.Equal(CryptographyManager.EncryptString("secret", "board"), info.DatabasePasswordEncrypted);
            // With IncludeAppSettings set, ToString wraps the settings in an appSettings element.
            // Each setting is a two-space indented add element carrying the encrypted value.
            string text = info.ToString();
            Assert.StartsWith("<appSettings>", text);
            Assert.EndsWith("</appSettings>", text);
            Assert.Contains("  <add key=\"DatabaseServer\" value=\"" + info.DatabaseServerEncrypted + "\" />", text);
            Assert.Contains("  <add key=\"DatabaseUserName\" value=\"" + info.DatabaseUserNameEncrypted + "\" />", text);
            // For IntegratedSecurity only the key's presence is checked, not its value.
            Assert.Contains("<add key=\"IntegratedSecurity\"", text);

            // This instance gets only the four encrypted values, so DecryptConnectionInfo must
            // rebuild every plain value from them and the same key.
            ConnectionInfo read = new ConnectionInfo("board") { DatabaseServerEncrypted = info.DatabaseServerEncrypted, DatabaseNameEncrypted = info.DatabaseNameEncrypted,
                DatabaseUserNameEncrypted = info.DatabaseUserNameEncrypted, DatabasePasswordEncrypted = info.DatabasePasswordEncrypted };
            Assert.True(read.DecryptConnectionInfo());
            Assert.Equal("127.0.0.1 DorleNex dorlenex secret", string.Join(" ", read.DatabaseServer, read.DatabaseName, read.DatabaseUserName, read.DatabasePassword));

            // Without a key nothing can be encrypted, and that is what it reports.
            ConnectionInfo noKey = new ConnectionInfo(false) { DatabaseServer = "127.0.0.1", DatabaseName = "DorleNex", DatabaseUserName = "dorlenex", DatabasePassword = "secret" };
            Assert.False(noKey.EncryptConnectionInfo());
            // An info with only a server and IntegratedSecurity set fails validation when the
            // argument is false.
            Assert.False(new ConnectionInfo("board") { DatabaseServer = "127.0.0.1", IntegratedSecurity = true }.ValidateConnectionInfo(false));
        }

        private static string Unique(string prefix)
        {
            // The Guid adds 32 hex digits, so two calls with the same prefix never give the same
            // text in practice.
            return prefix + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Gives every column a value of its own, so a column read from the wrong place shows.
        /// </summary>
        private static void Fill(object item, int seed)
        {
            // Sorting by name gives each property a fixed index i, so a value depends only on the
            // seed and the property's place in that order.
            PropertyInfo[] properties = Columns(item).OrderBy(p => p.Name).ToArray();
            for (int i = 0; i < properties.Length; i++)
            {
                Type type = properties[i].PropertyType;
                // Example for seed 1 at index 3: an int gets 103, and a bool gets true because
                // (3+1)%2 is 0. A DateTime gets the base day plus 3 days and 1 minute. An enum
                // with four values gets the value numbered (3+1)%4, that is 0. Any type not named
                // before the enum case goes to Enum.ToObject.
                object value = type == typeof(string) ? Unique(properties[i].Name) : type == typeof(int) ? seed * 100 + i
                    : type == typeof(bool) ? (i + seed) % 2 == 0 : type == typeof(DateTime) ? new DateTime(2020, 1, 1).AddDays(i).AddMinutes(seed)
                    : Enum.ToObject(type, (i + seed) % Enum.GetValues(type).Length);
                properties[i].SetValue(item, value);
            }
        }

        private static void AssertSameColumns(object expected, object found)
        {
            Assert.NotNull(found);
            foreach (PropertyInfo property in Columns(expected))
            {
                // Values are compared through Equals on the boxed objects, so ints, strings,
                // bools, enums and DateTimes compare by value.
                Assert.Equal(property.GetValue(expected), property.GetValue(found));
            }
        }

        private static PropertyInfo[] Columns(object item)
        {
            // Only writable properties of type string, DateTime, a primitive or an enum count as
            // columns; read-only properties and properties of other types are left out.
            return item.GetType().GetProperties().Where(p => p.CanWrite && !NoColumn.Contains(p.Name) && (p.PropertyType == typeof(string)
                || p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(DateTime))).ToArray();
        }

        private static int Id(object item)
        {
            // The key property is the type name plus ID, as PlayerID, except for OutBox, whose key
            // is read from OutboxID.
            return (int)item.GetType().GetProperty(item is OutBox ? "OutboxID" : item.GetType().Name + "ID").GetValue(item);
        }

        private static int Store(object item)
        {
            int id = (int)Run(item.GetType().Name, "Insert", item);
            // Insert's result is the new id, and UpdateIdentity stores it on the item before it is
            // returned.
            item.GetType().GetMethod("UpdateIdentity").Invoke(item, new object[] { id });
            return id;
        }

        /// <summary>
        /// Runs the entity's manager method on the procedure that its writer builds (BlockList has no
        /// writer: its parameters are the columns by name, the id last).
        /// </summary>
        private static object Run(string entity, string verb, object item)
        {
            // Only FetchAll takes the plural. With Player it gives the manager method
            // FetchAllPlayers and the writer method CreateFetchAllPlayersStoredProcedure.
            string plural = verb == "FetchAll" ? "s" : "";
            Type writer = typeof(DataManager).Assembly.GetType("DataAccessComponent.DataManager.Writers." + entity + "Writer");
            object procedure;
            if (writer != null)
            {
                // FlattenHierarchy lets the static Create method be found even when it is declared
                // on a base class of the writer.
                procedure = writer.GetMethod("Create" + verb + entity + plural + "StoredProcedure", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).Invoke(null, new[] { item });
            }
            else
            {
                // Find and FetchAll procedures sit under FetchProcedures, the others under a
                // folder named for the verb. For example, Delete with BlockList gives
                // DeleteProcedures.DeleteBlockListStoredProcedure.
                string folder = verb == "Find" || verb == "FetchAll" ? "Fetch" : verb;
                procedure = Activator.CreateInstance(typeof(DataManager).Assembly.GetType("DataAccessComponent.StoredProcedureManager." + folder + "Procedures." + verb + entity + plural + "StoredProcedure"));
                // Insert and Update pass every writable property, and Update, Find and Delete pass
                // the read-only entity ID. FetchAll passes none. Writable properties come first,
                // each group sorted by name, and each parameter is named @ plus the property name.
                bool withColumns = verb == "Insert" || verb == "Update", withID = verb != "Insert" && verb != "FetchAll";
                ((DataAccessComponent.StoredProcedureManager.StoredProcedure)procedure).Parameters = item.GetType().GetProperties()
                    .Where(p => p.CanWrite ? withColumns : withID && p.Name == entity + "ID").OrderBy(p => !p.CanWrite).ThenBy(p => p.Name)
                    .Select(p => new SqlParameter("@" + p.Name, p.GetValue(item))).ToArray();
            }
            // Each Run makes its own DataManager and opens its connector for this one call.
            DataManager dataManager = new DataManager();
            object manager = typeof(DataManager).GetProperty(entity + "Manager").GetValue(dataManager);
            dataManager.DataConnector.Open();
            try
            {
                // The manager method takes the procedure and the open connector, in that order. An
                // exception it throws reaches the test wrapped in a TargetInvocationException.
                return manager.GetType().GetMethod(verb + entity + plural).Invoke(manager, new[] { procedure, dataManager.DataConnector });
            }
            finally
            {
                // The finally closes the connector even when the invoked method throws.
                dataManager.DataConnector.Close();
            }
        }
    }
}
