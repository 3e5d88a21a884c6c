-- DorleNex schema for MariaDB: a table per entity, the TableView view, the stored procedures that
-- DataAccessComponent names and the rows a new server needs to be browsed. Every procedure returns
-- its entity's columns in alphabetical order, the order in which the readers take them; an insert
-- returns the new id. Safe to load again: nothing that exists is dropped or seeded twice.
-- Load with: mariadb DorleNex < DataAccessComponent/sql/DorleNex.sql (.ci/start-database does it).

DELIMITER //

-- BlockList
CREATE TABLE IF NOT EXISTS BlockList (
  BlockDate DATETIME,
  BlockListID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ContactID INT,
  EmailAddress VARCHAR(255),
  Phone VARCHAR(255),
  UserID INT
)//
CREATE OR REPLACE PROCEDURE BlockList_Find(IN BlockListID INT)
  SELECT t.BlockDate, t.BlockListID, t.ContactID, t.EmailAddress, t.Phone, t.UserID FROM BlockList t WHERE t.BlockListID = BlockListID//
CREATE OR REPLACE PROCEDURE BlockList_FetchAll()
  SELECT t.BlockDate, t.BlockListID, t.ContactID, t.EmailAddress, t.Phone, t.UserID FROM BlockList t ORDER BY t.BlockListID//
CREATE OR REPLACE PROCEDURE BlockList_Insert(IN BlockDate DATETIME, IN ContactID INT, IN EmailAddress VARCHAR(255), IN Phone VARCHAR(255), IN UserID INT)
BEGIN
  INSERT INTO BlockList (BlockDate, ContactID, EmailAddress, Phone, UserID)
  VALUES (BlockDate, ContactID, EmailAddress, Phone, UserID);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE BlockList_Update(IN BlockDate DATETIME, IN ContactID INT, IN EmailAddress VARCHAR(255), IN Phone VARCHAR(255), IN UserID INT, IN BlockListID INT)
  UPDATE BlockList t SET t.BlockDate = BlockDate, t.ContactID = ContactID, t.EmailAddress = EmailAddress, t.Phone = Phone, t.UserID = UserID WHERE t.BlockListID = BlockListID//
CREATE OR REPLACE PROCEDURE BlockList_Delete(IN BlockListID INT)
  DELETE FROM BlockList WHERE BlockList.BlockListID = BlockListID//

-- ChessMatch
CREATE TABLE IF NOT EXISTS ChessMatch (
  BlackCheck TINYINT(1),
  BlackMate TINYINT(1),
  BlackMinutes INT,
  BlackPlayerID INT,
  BlackPlayerNewRating INT,
  BlackPlayerOldRating INT,
  BlackResigned TINYINT(1),
  BlackSeconds INT,
  BlackTimeExpired TINYINT(1),
  BlackWins TINYINT(1),
  ChessMatchID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClockID INT,
  ClockType INT,
  ClubID INT,
  CurrentPositionID INT,
  Draw TINYINT(1),
  GameStatus INT,
  Increment INT,
  IsRated TINYINT(1),
  MatchDate DATETIME,
  Minute INT,
  Moves INT,
  RatingAdjusted TINYINT(1),
  RoomID INT,
  TableID INT,
  WhiteCheck TINYINT(1),
  WhiteMate TINYINT(1),
  WhiteMinutes INT,
  WhitePlayerID INT,
  WhitePlayerNewRating INT,
  WhitePlayerOldRating INT,
  WhiteResigned TINYINT(1),
  WhiteSeconds INT,
  WhiteTimeExpired TINYINT(1),
  WhiteWins TINYINT(1)
)//
CREATE OR REPLACE PROCEDURE ChessMatch_Find(IN ChessMatchID INT)
  SELECT t.BlackCheck, t.BlackMate, t.BlackMinutes, t.BlackPlayerID, t.BlackPlayerNewRating, t.BlackPlayerOldRating, t.BlackResigned, t.BlackSeconds, t.BlackTimeExpired, t.BlackWins, t.ChessMatchID, t.ClockID, t.ClockType, t.ClubID, t.CurrentPositionID, t.Draw, t.GameStatus, t.Increment, t.IsRated, t.MatchDate, t.Minute, t.Moves, t.RatingAdjusted, t.RoomID, t.TableID, t.WhiteCheck, t.WhiteMate, t.WhiteMinutes, t.WhitePlayerID, t.WhitePlayerNewRating, t.WhitePlayerOldRating, t.WhiteResigned, t.WhiteSeconds, t.WhiteTimeExpired, t.WhiteWins FROM ChessMatch t WHERE t.ChessMatchID = ChessMatchID//
CREATE OR REPLACE PROCEDURE ChessMatch_FetchAll()
  SELECT t.BlackCheck, t.BlackMate, t.BlackMinutes, t.BlackPlayerID, t.BlackPlayerNewRating, t.BlackPlayerOldRating, t.BlackResigned, t.BlackSeconds, t.BlackTimeExpired, t.BlackWins, t.ChessMatchID, t.ClockID, t.ClockType, t.ClubID, t.CurrentPositionID, t.Draw, t.GameStatus, t.Increment, t.IsRated, t.MatchDate, t.Minute, t.Moves, t.RatingAdjusted, t.RoomID, t.TableID, t.WhiteCheck, t.WhiteMate, t.WhiteMinutes, t.WhitePlayerID, t.WhitePlayerNewRating, t.WhitePlayerOldRating, t.WhiteResigned, t.WhiteSeconds, t.WhiteTimeExpired, t.WhiteWins FROM ChessMatch t ORDER BY t.ChessMatchID//
CREATE OR REPLACE PROCEDURE ChessMatch_Insert(IN BlackCheck TINYINT(1), IN BlackMate TINYINT(1), IN BlackMinutes INT, IN BlackPlayerID INT, IN BlackPlayerNewRating INT, IN BlackPlayerOldRating INT, IN BlackResigned TINYINT(1), IN BlackSeconds INT, IN BlackTimeExpired TINYINT(1), IN BlackWins TINYINT(1), IN ClockID INT, IN ClockType INT, IN ClubID INT, IN CurrentPositionID INT, IN Draw TINYINT(1), IN GameStatus INT, IN Increment INT, IN IsRated TINYINT(1), IN MatchDate DATETIME, IN Minute INT, IN Moves INT, IN RatingAdjusted TINYINT(1), IN RoomID INT, IN TableID INT, IN WhiteCheck TINYINT(1), IN WhiteMate TINYINT(1), IN WhiteMinutes INT, IN WhitePlayerID INT, IN WhitePlayerNewRating INT, IN WhitePlayerOldRating INT, IN WhiteResigned TINYINT(1), IN WhiteSeconds INT, IN WhiteTimeExpired TINYINT(1), IN WhiteWins TINYINT(1))
BEGIN
  INSERT INTO ChessMatch (BlackCheck, BlackMate, BlackMinutes, BlackPlayerID, BlackPlayerNewRating, BlackPlayerOldRating, BlackResigned, BlackSeconds, BlackTimeExpired, BlackWins, ClockID, ClockType, ClubID, CurrentPositionID, Draw, GameStatus, Increment, IsRated, MatchDate, Minute, Moves, RatingAdjusted, RoomID, TableID, WhiteCheck, WhiteMate, WhiteMinutes, WhitePlayerID, WhitePlayerNewRating, WhitePlayerOldRating, WhiteResigned, WhiteSeconds, WhiteTimeExpired, WhiteWins)
  VALUES (BlackCheck, BlackMate, BlackMinutes, BlackPlayerID, BlackPlayerNewRating, BlackPlayerOldRating, BlackResigned, BlackSeconds, BlackTimeExpired, BlackWins, ClockID, ClockType, ClubID, CurrentPositionID, Draw, GameStatus, Increment, IsRated, MatchDate, Minute, Moves, RatingAdjusted, RoomID, TableID, WhiteCheck, WhiteMate, WhiteMinutes, WhitePlayerID, WhitePlayerNewRating, WhitePlayerOldRating, WhiteResigned, WhiteSeconds, WhiteTimeExpired, WhiteWins);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE ChessMatch_Update(IN BlackCheck TINYINT(1), IN BlackMate TINYINT(1), IN BlackMinutes INT, IN BlackPlayerID INT, IN BlackPlayerNewRating INT, IN BlackPlayerOldRating INT, IN BlackResigned TINYINT(1), IN BlackSeconds INT, IN BlackTimeExpired TINYINT(1), IN BlackWins TINYINT(1), IN ClockID INT, IN ClockType INT, IN ClubID INT, IN CurrentPositionID INT, IN Draw TINYINT(1), IN GameStatus INT, IN Increment INT, IN IsRated TINYINT(1), IN MatchDate DATETIME, IN Minute INT, IN Moves INT, IN RatingAdjusted TINYINT(1), IN RoomID INT, IN TableID INT, IN WhiteCheck TINYINT(1), IN WhiteMate TINYINT(1), IN WhiteMinutes INT, IN WhitePlayerID INT, IN WhitePlayerNewRating INT, IN WhitePlayerOldRating INT, IN WhiteResigned TINYINT(1), IN WhiteSeconds INT, IN WhiteTimeExpired TINYINT(1), IN WhiteWins TINYINT(1), IN ChessMatchID INT)
  UPDATE ChessMatch t SET t.BlackCheck = BlackCheck, t.BlackMate = BlackMate, t.BlackMinutes = BlackMinutes, t.BlackPlayerID = BlackPlayerID, t.BlackPlayerNewRating = BlackPlayerNewRating, t.BlackPlayerOldRating = BlackPlayerOldRating, t.BlackResigned = BlackResigned, t.BlackSeconds = BlackSeconds, t.BlackTimeExpired = BlackTimeExpired, t.BlackWins = BlackWins, t.ClockID = ClockID, t.ClockType = ClockType, t.ClubID = ClubID, t.CurrentPositionID = CurrentPositionID, t.Draw = Draw, t.GameStatus = GameStatus, t.Increment = Increment, t.IsRated = IsRated, t.MatchDate = MatchDate, t.Minute = Minute, t.Moves = Moves, t.RatingAdjusted = RatingAdjusted, t.RoomID = RoomID, t.TableID = TableID, t.WhiteCheck = WhiteCheck, t.WhiteMate = WhiteMate, t.WhiteMinutes = WhiteMinutes, t.WhitePlayerID = WhitePlayerID, t.WhitePlayerNewRating = WhitePlayerNewRating, t.WhitePlayerOldRating = WhitePlayerOldRating, t.WhiteResigned = WhiteResigned, t.WhiteSeconds = WhiteSeconds, t.WhiteTimeExpired = WhiteTimeExpired, t.WhiteWins = WhiteWins WHERE t.ChessMatchID = ChessMatchID//
CREATE OR REPLACE PROCEDURE ChessMatch_Delete(IN ChessMatchID INT)
  DELETE FROM ChessMatch WHERE ChessMatch.ChessMatchID = ChessMatchID//

-- Club
CREATE TABLE IF NOT EXISTS Club (
  Active TINYINT(1),
  ClubID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ClubName VARCHAR(255),
  EnginesAllowed TINYINT(1),
  HumansAllowed TINYINT(1),
  IsPrivate TINYINT(1),
  LobbyID INT,
  MaxRating INT,
  MinRating INT
)//
CREATE OR REPLACE PROCEDURE Club_Find(IN ClubID INT)
  SELECT t.Active, t.ClubID, t.ClubName, t.EnginesAllowed, t.HumansAllowed, t.IsPrivate, t.LobbyID, t.MaxRating, t.MinRating FROM Club t WHERE t.ClubID = ClubID//
CREATE OR REPLACE PROCEDURE Club_FetchAll()
  SELECT t.Active, t.ClubID, t.ClubName, t.EnginesAllowed, t.HumansAllowed, t.IsPrivate, t.LobbyID, t.MaxRating, t.MinRating FROM Club t ORDER BY t.ClubID//
CREATE OR REPLACE PROCEDURE Club_Insert(IN Active TINYINT(1), IN ClubName VARCHAR(255), IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsPrivate TINYINT(1), IN LobbyID INT, IN MaxRating INT, IN MinRating INT)
BEGIN
  INSERT INTO Club (Active, ClubName, EnginesAllowed, HumansAllowed, IsPrivate, LobbyID, MaxRating, MinRating)
  VALUES (Active, ClubName, EnginesAllowed, HumansAllowed, IsPrivate, LobbyID, MaxRating, MinRating);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Club_Update(IN Active TINYINT(1), IN ClubName VARCHAR(255), IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsPrivate TINYINT(1), IN LobbyID INT, IN MaxRating INT, IN MinRating INT, IN ClubID INT)
  UPDATE Club t SET t.Active = Active, t.ClubName = ClubName, t.EnginesAllowed = EnginesAllowed, t.HumansAllowed = HumansAllowed, t.IsPrivate = IsPrivate, t.LobbyID = LobbyID, t.MaxRating = MaxRating, t.MinRating = MinRating WHERE t.ClubID = ClubID//
CREATE OR REPLACE PROCEDURE Club_Delete(IN ClubID INT)
  DELETE FROM Club WHERE Club.ClubID = ClubID//
CREATE OR REPLACE PROCEDURE Club_FetchAllForLobby(IN LobbyID INT)
  SELECT t.Active, t.ClubID, t.ClubName, t.EnginesAllowed, t.HumansAllowed, t.IsPrivate, t.LobbyID, t.MaxRating, t.MinRating FROM Club t WHERE t.LobbyID = LobbyID ORDER BY t.ClubID//

-- ClubPlayer
CREATE TABLE IF NOT EXISTS ClubPlayer (
  ClubAdmin TINYINT(1),
  ClubID INT,
  ClubPlayerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PlayerID INT
)//
CREATE OR REPLACE PROCEDURE ClubPlayer_Find(IN ClubPlayerID INT)
  SELECT t.ClubAdmin, t.ClubID, t.ClubPlayerID, t.PlayerID FROM ClubPlayer t WHERE t.ClubPlayerID = ClubPlayerID//
CREATE OR REPLACE PROCEDURE ClubPlayer_FetchAll()
  SELECT t.ClubAdmin, t.ClubID, t.ClubPlayerID, t.PlayerID FROM ClubPlayer t ORDER BY t.ClubPlayerID//
CREATE OR REPLACE PROCEDURE ClubPlayer_Insert(IN ClubAdmin TINYINT(1), IN ClubID INT, IN PlayerID INT)
BEGIN
  INSERT INTO ClubPlayer (ClubAdmin, ClubID, PlayerID)
  VALUES (ClubAdmin, ClubID, PlayerID);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE ClubPlayer_Update(IN ClubAdmin TINYINT(1), IN ClubID INT, IN PlayerID INT, IN ClubPlayerID INT)
  UPDATE ClubPlayer t SET t.ClubAdmin = ClubAdmin, t.ClubID = ClubID, t.PlayerID = PlayerID WHERE t.ClubPlayerID = ClubPlayerID//
CREATE OR REPLACE PROCEDURE ClubPlayer_Delete(IN ClubPlayerID INT)
  DELETE FROM ClubPlayer WHERE ClubPlayer.ClubPlayerID = ClubPlayerID//

-- Engine
CREATE TABLE IF NOT EXISTS Engine (
  AllowMultipleGames TINYINT(1),
  AvailableToPlay TINYINT(1),
  Description VARCHAR(255),
  EngineID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  GamesInProgress INT,
  LastMatch DATETIME,
  MaxGames INT,
  Name VARCHAR(255),
  Password VARCHAR(255),
  Rating INT,
  Stable TINYINT(1)
)//
CREATE OR REPLACE PROCEDURE Engine_Find(IN EngineID INT)
  SELECT t.AllowMultipleGames, t.AvailableToPlay, t.Description, t.EngineID, t.GamesInProgress, t.LastMatch, t.MaxGames, t.Name, t.Password, t.Rating, t.Stable FROM Engine t WHERE t.EngineID = EngineID//
CREATE OR REPLACE PROCEDURE Engine_FetchAll()
  SELECT t.AllowMultipleGames, t.AvailableToPlay, t.Description, t.EngineID, t.GamesInProgress, t.LastMatch, t.MaxGames, t.Name, t.Password, t.Rating, t.Stable FROM Engine t ORDER BY t.EngineID//
CREATE OR REPLACE PROCEDURE Engine_Insert(IN AllowMultipleGames TINYINT(1), IN AvailableToPlay TINYINT(1), IN Description VARCHAR(255), IN GamesInProgress INT, IN LastMatch DATETIME, IN MaxGames INT, IN Name VARCHAR(255), IN Password VARCHAR(255), IN Rating INT, IN Stable TINYINT(1))
BEGIN
  INSERT INTO Engine (AllowMultipleGames, AvailableToPlay, Description, GamesInProgress, LastMatch, MaxGames, Name, Password, Rating, Stable)
  VALUES (AllowMultipleGames, AvailableToPlay, Description, GamesInProgress, LastMatch, MaxGames, Name, Password, Rating, Stable);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Engine_Update(IN AllowMultipleGames TINYINT(1), IN AvailableToPlay TINYINT(1), IN Description VARCHAR(255), IN GamesInProgress INT, IN LastMatch DATETIME, IN MaxGames INT, IN Name VARCHAR(255), IN Password VARCHAR(255), IN Rating INT, IN Stable TINYINT(1), IN EngineID INT)
  UPDATE Engine t SET t.AllowMultipleGames = AllowMultipleGames, t.AvailableToPlay = AvailableToPlay, t.Description = Description, t.GamesInProgress = GamesInProgress, t.LastMatch = LastMatch, t.MaxGames = MaxGames, t.Name = Name, t.Password = Password, t.Rating = Rating, t.Stable = Stable WHERE t.EngineID = EngineID//
CREATE OR REPLACE PROCEDURE Engine_Delete(IN EngineID INT)
  DELETE FROM Engine WHERE Engine.EngineID = EngineID//

-- EngineRoom
CREATE TABLE IF NOT EXISTS EngineRoom (
  EngineID INT,
  EngineRoomID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RoomID INT
)//
CREATE OR REPLACE PROCEDURE EngineRoom_Find(IN EngineRoomID INT)
  SELECT t.EngineID, t.EngineRoomID, t.RoomID FROM EngineRoom t WHERE t.EngineRoomID = EngineRoomID//
CREATE OR REPLACE PROCEDURE EngineRoom_FetchAll()
  SELECT t.EngineID, t.EngineRoomID, t.RoomID FROM EngineRoom t ORDER BY t.EngineRoomID//
CREATE OR REPLACE PROCEDURE EngineRoom_Insert(IN EngineID INT, IN RoomID INT)
BEGIN
  INSERT INTO EngineRoom (EngineID, RoomID)
  VALUES (EngineID, RoomID);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE EngineRoom_Update(IN EngineID INT, IN RoomID INT, IN EngineRoomID INT)
  UPDATE EngineRoom t SET t.EngineID = EngineID, t.RoomID = RoomID WHERE t.EngineRoomID = EngineRoomID//
CREATE OR REPLACE PROCEDURE EngineRoom_Delete(IN EngineRoomID INT)
  DELETE FROM EngineRoom WHERE EngineRoom.EngineRoomID = EngineRoomID//

-- Filter
CREATE TABLE IF NOT EXISTS Filter (
  AllowEngines TINYINT(1),
  AllowHumans TINYINT(1),
  FilterID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MaxGameSeconds INT,
  MaxRating INT,
  MinGameSeconds INT,
  MinRating INT,
  SaveFilterSettings TINYINT(1),
  ShowOnlineFriendsOnly TINYINT(1),
  ShowRatedGames TINYINT(1),
  ShowTimedGames TINYINT(1),
  ShowUnratedGames TINYINT(1),
  ShowUntimedGames TINYINT(1),
  UserID INT
)//
CREATE OR REPLACE PROCEDURE Filter_Find(IN FilterID INT)
  SELECT t.AllowEngines, t.AllowHumans, t.FilterID, t.MaxGameSeconds, t.MaxRating, t.MinGameSeconds, t.MinRating, t.SaveFilterSettings, t.ShowOnlineFriendsOnly, t.ShowRatedGames, t.ShowTimedGames, t.ShowUnratedGames, t.ShowUntimedGames, t.UserID FROM Filter t WHERE t.FilterID = FilterID//
CREATE OR REPLACE PROCEDURE Filter_FetchAll()
  SELECT t.AllowEngines, t.AllowHumans, t.FilterID, t.MaxGameSeconds, t.MaxRating, t.MinGameSeconds, t.MinRating, t.SaveFilterSettings, t.ShowOnlineFriendsOnly, t.ShowRatedGames, t.ShowTimedGames, t.ShowUnratedGames, t.ShowUntimedGames, t.UserID FROM Filter t ORDER BY t.FilterID//
CREATE OR REPLACE PROCEDURE Filter_Insert(IN AllowEngines TINYINT(1), IN AllowHumans TINYINT(1), IN MaxGameSeconds INT, IN MaxRating INT, IN MinGameSeconds INT, IN MinRating INT, IN SaveFilterSettings TINYINT(1), IN ShowOnlineFriendsOnly TINYINT(1), IN ShowRatedGames TINYINT(1), IN ShowTimedGames TINYINT(1), IN ShowUnratedGames TINYINT(1), IN ShowUntimedGames TINYINT(1), IN UserID INT)
BEGIN
  INSERT INTO Filter (AllowEngines, AllowHumans, MaxGameSeconds, MaxRating, MinGameSeconds, MinRating, SaveFilterSettings, ShowOnlineFriendsOnly, ShowRatedGames, ShowTimedGames, ShowUnratedGames, ShowUntimedGames, UserID)
  VALUES (AllowEngines, AllowHumans, MaxGameSeconds, MaxRating, MinGameSeconds, MinRating, SaveFilterSettings, ShowOnlineFriendsOnly, ShowRatedGames, ShowTimedGames, ShowUnratedGames, ShowUntimedGames, UserID);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Filter_Update(IN AllowEngines TINYINT(1), IN AllowHumans TINYINT(1), IN MaxGameSeconds INT, IN MaxRating INT, IN MinGameSeconds INT, IN MinRating INT, IN SaveFilterSettings TINYINT(1), IN ShowOnlineFriendsOnly TINYINT(1), IN ShowRatedGames TINYINT(1), IN ShowTimedGames TINYINT(1), IN ShowUnratedGames TINYINT(1), IN ShowUntimedGames TINYINT(1), IN UserID INT, IN FilterID INT)
  UPDATE Filter t SET t.AllowEngines = AllowEngines, t.AllowHumans = AllowHumans, t.MaxGameSeconds = MaxGameSeconds, t.MaxRating = MaxRating, t.MinGameSeconds = MinGameSeconds, t.MinRating = MinRating, t.SaveFilterSettings = SaveFilterSettings, t.ShowOnlineFriendsOnly = ShowOnlineFriendsOnly, t.ShowRatedGames = ShowRatedGames, t.ShowTimedGames = ShowTimedGames, t.ShowUnratedGames = ShowUnratedGames, t.ShowUntimedGames = ShowUntimedGames, t.UserID = UserID WHERE t.FilterID = FilterID//
CREATE OR REPLACE PROCEDURE Filter_Delete(IN FilterID INT)
  DELETE FROM Filter WHERE Filter.FilterID = FilterID//

-- Friend
CREATE TABLE IF NOT EXISTS Friend (
  FriendID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  FriendUserID INT,
  UserID INT
)//
CREATE OR REPLACE PROCEDURE Friend_Find(IN FriendID INT)
  SELECT t.FriendID, t.FriendUserID, t.UserID FROM Friend t WHERE t.FriendID = FriendID//
CREATE OR REPLACE PROCEDURE Friend_FetchAll()
  SELECT t.FriendID, t.FriendUserID, t.UserID FROM Friend t ORDER BY t.FriendID//
CREATE OR REPLACE PROCEDURE Friend_Insert(IN FriendUserID INT, IN UserID INT)
BEGIN
  INSERT INTO Friend (FriendUserID, UserID)
  VALUES (FriendUserID, UserID);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Friend_Update(IN FriendUserID INT, IN UserID INT, IN FriendID INT)
  UPDATE Friend t SET t.FriendUserID = FriendUserID, t.UserID = UserID WHERE t.FriendID = FriendID//
CREATE OR REPLACE PROCEDURE Friend_Delete(IN FriendID INT)
  DELETE FROM Friend WHERE Friend.FriendID = FriendID//

-- Lobby
CREATE TABLE IF NOT EXISTS Lobby (
  Active TINYINT(1),
  Description VARCHAR(255),
  EnginesAllowed TINYINT(1),
  HumansAllowed TINYINT(1),
  IsDefault TINYINT(1),
  IsPrivate TINYINT(1),
  LobbyID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MaxRating INT,
  MinRating INT,
  Name VARCHAR(255)
)//
CREATE OR REPLACE PROCEDURE Lobby_Find(IN LobbyID INT)
  SELECT t.Active, t.Description, t.EnginesAllowed, t.HumansAllowed, t.IsDefault, t.IsPrivate, t.LobbyID, t.MaxRating, t.MinRating, t.Name FROM Lobby t WHERE t.LobbyID = LobbyID//
CREATE OR REPLACE PROCEDURE Lobby_FetchAll()
  SELECT t.Active, t.Description, t.EnginesAllowed, t.HumansAllowed, t.IsDefault, t.IsPrivate, t.LobbyID, t.MaxRating, t.MinRating, t.Name FROM Lobby t ORDER BY t.LobbyID//
CREATE OR REPLACE PROCEDURE Lobby_Insert(IN Active TINYINT(1), IN Description VARCHAR(255), IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsDefault TINYINT(1), IN IsPrivate TINYINT(1), IN MaxRating INT, IN MinRating INT, IN Name VARCHAR(255))
BEGIN
  INSERT INTO Lobby (Active, Description, EnginesAllowed, HumansAllowed, IsDefault, IsPrivate, MaxRating, MinRating, Name)
  VALUES (Active, Description, EnginesAllowed, HumansAllowed, IsDefault, IsPrivate, MaxRating, MinRating, Name);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Lobby_Update(IN Active TINYINT(1), IN Description VARCHAR(255), IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsDefault TINYINT(1), IN IsPrivate TINYINT(1), IN MaxRating INT, IN MinRating INT, IN Name VARCHAR(255), IN LobbyID INT)
  UPDATE Lobby t SET t.Active = Active, t.Description = Description, t.EnginesAllowed = EnginesAllowed, t.HumansAllowed = HumansAllowed, t.IsDefault = IsDefault, t.IsPrivate = IsPrivate, t.MaxRating = MaxRating, t.MinRating = MinRating, t.Name = Name WHERE t.LobbyID = LobbyID//
CREATE OR REPLACE PROCEDURE Lobby_Delete(IN LobbyID INT)
  DELETE FROM Lobby WHERE Lobby.LobbyID = LobbyID//

-- Move
CREATE TABLE IF NOT EXISTS Move (
  ChessMatchID INT,
  EndInCheck TINYINT(1),
  EndInMate TINYINT(1),
  EndPieceLocation VARCHAR(255),
  MoveID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  MoveTime DATETIME,
  NewPositionID INT,
  OldPositionID INT,
  Piece INT,
  PieceName VARCHAR(255),
  Side INT,
  StartInCheck TINYINT(1),
  StartPieceLocation VARCHAR(255)
)//
CREATE OR REPLACE PROCEDURE Move_Find(IN MoveID INT)
  SELECT t.ChessMatchID, t.EndInCheck, t.EndInMate, t.EndPieceLocation, t.MoveID, t.MoveTime, t.NewPositionID, t.OldPositionID, t.Piece, t.PieceName, t.Side, t.StartInCheck, t.StartPieceLocation FROM Move t WHERE t.MoveID = MoveID//
CREATE OR REPLACE PROCEDURE Move_FetchAll()
  SELECT t.ChessMatchID, t.EndInCheck, t.EndInMate, t.EndPieceLocation, t.MoveID, t.MoveTime, t.NewPositionID, t.OldPositionID, t.Piece, t.PieceName, t.Side, t.StartInCheck, t.StartPieceLocation FROM Move t ORDER BY t.MoveID//
CREATE OR REPLACE PROCEDURE Move_Insert(IN ChessMatchID INT, IN EndInCheck TINYINT(1), IN EndInMate TINYINT(1), IN EndPieceLocation VARCHAR(255), IN MoveTime DATETIME, IN NewPositionID INT, IN OldPositionID INT, IN Piece INT, IN PieceName VARCHAR(255), IN Side INT, IN StartInCheck TINYINT(1), IN StartPieceLocation VARCHAR(255))
BEGIN
  INSERT INTO Move (ChessMatchID, EndInCheck, EndInMate, EndPieceLocation, MoveTime, NewPositionID, OldPositionID, Piece, PieceName, Side, StartInCheck, StartPieceLocation)
  VALUES (ChessMatchID, EndInCheck, EndInMate, EndPieceLocation, MoveTime, NewPositionID, OldPositionID, Piece, PieceName, Side, StartInCheck, StartPieceLocation);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Move_Update(IN ChessMatchID INT, IN EndInCheck TINYINT(1), IN EndInMate TINYINT(1), IN EndPieceLocation VARCHAR(255), IN MoveTime DATETIME, IN NewPositionID INT, IN OldPositionID INT, IN Piece INT, IN PieceName VARCHAR(255), IN Side INT, IN StartInCheck TINYINT(1), IN StartPieceLocation VARCHAR(255), IN MoveID INT)
  UPDATE Move t SET t.ChessMatchID = ChessMatchID, t.EndInCheck = EndInCheck, t.EndInMate = EndInMate, t.EndPieceLocation = EndPieceLocation, t.MoveTime = MoveTime, t.NewPositionID = NewPositionID, t.OldPositionID = OldPositionID, t.Piece = Piece, t.PieceName = PieceName, t.Side = Side, t.StartInCheck = StartInCheck, t.StartPieceLocation = StartPieceLocation WHERE t.MoveID = MoveID//
CREATE OR REPLACE PROCEDURE Move_Delete(IN MoveID INT)
  DELETE FROM Move WHERE Move.MoveID = MoveID//

-- OutBox
CREATE TABLE IF NOT EXISTS OutBox (
  FromEmail VARCHAR(255),
  FromName VARCHAR(255),
  ImagePath VARCHAR(255),
  MessageBody TEXT,
  OutboxID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SendTime DATETIME,
  Sent TINYINT(1),
  SentTime DATETIME,
  Subject VARCHAR(255),
  ToEmail VARCHAR(255),
  ToName VARCHAR(255),
  ToPhoneNumber VARCHAR(255)
)//
CREATE OR REPLACE PROCEDURE OutBox_Find(IN OutboxID INT)
  SELECT t.FromEmail, t.FromName, t.ImagePath, t.MessageBody, t.OutboxID, t.SendTime, t.Sent, t.SentTime, t.Subject, t.ToEmail, t.ToName, t.ToPhoneNumber FROM OutBox t WHERE t.OutboxID = OutboxID//
CREATE OR REPLACE PROCEDURE OutBox_FetchAll()
  SELECT t.FromEmail, t.FromName, t.ImagePath, t.MessageBody, t.OutboxID, t.SendTime, t.Sent, t.SentTime, t.Subject, t.ToEmail, t.ToName, t.ToPhoneNumber FROM OutBox t ORDER BY t.OutboxID//
CREATE OR REPLACE PROCEDURE OutBox_Insert(IN FromEmail VARCHAR(255), IN FromName VARCHAR(255), IN ImagePath VARCHAR(255), IN MessageBody TEXT, IN SendTime DATETIME, IN Sent TINYINT(1), IN SentTime DATETIME, IN Subject VARCHAR(255), IN ToEmail VARCHAR(255), IN ToName VARCHAR(255), IN ToPhoneNumber VARCHAR(255))
BEGIN
  INSERT INTO OutBox (FromEmail, FromName, ImagePath, MessageBody, SendTime, Sent, SentTime, Subject, ToEmail, ToName, ToPhoneNumber)
  VALUES (FromEmail, FromName, ImagePath, MessageBody, SendTime, Sent, SentTime, Subject, ToEmail, ToName, ToPhoneNumber);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE OutBox_Update(IN FromEmail VARCHAR(255), IN FromName VARCHAR(255), IN ImagePath VARCHAR(255), IN MessageBody TEXT, IN SendTime DATETIME, IN Sent TINYINT(1), IN SentTime DATETIME, IN Subject VARCHAR(255), IN ToEmail VARCHAR(255), IN ToName VARCHAR(255), IN ToPhoneNumber VARCHAR(255), IN OutboxID INT)
  UPDATE OutBox t SET t.FromEmail = FromEmail, t.FromName = FromName, t.ImagePath = ImagePath, t.MessageBody = MessageBody, t.SendTime = SendTime, t.Sent = Sent, t.SentTime = SentTime, t.Subject = Subject, t.ToEmail = ToEmail, t.ToName = ToName, t.ToPhoneNumber = ToPhoneNumber WHERE t.OutboxID = OutboxID//
CREATE OR REPLACE PROCEDURE OutBox_Delete(IN OutboxID INT)
  DELETE FROM OutBox WHERE OutBox.OutboxID = OutboxID//
CREATE OR REPLACE PROCEDURE OutBox_FetchAllUnsentMessages()
  SELECT t.FromEmail, t.FromName, t.ImagePath, t.MessageBody, t.OutboxID, t.SendTime, t.Sent, t.SentTime, t.Subject, t.ToEmail, t.ToName, t.ToPhoneNumber FROM OutBox t WHERE NOT t.Sent ORDER BY t.OutboxID//

-- Player
CREATE TABLE IF NOT EXISTS Player (
  EmailAddress VARCHAR(255),
  EngineID INT,
  HumanPlayer TINYINT(1),
  LastMatch DATETIME,
  Name VARCHAR(255),
  Online TINYINT(1),
  Password VARCHAR(255),
  PlayerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PreferredClubID INT,
  PreferredIncrementMove INT,
  PreferredLobbyID INT,
  PreferredMinuteGame INT,
  PreferredMinutes INT,
  PreferredMoves INT,
  PreferredRoomID INT,
  Rating INT
)//
CREATE OR REPLACE PROCEDURE Player_Find(IN PlayerID INT)
  SELECT t.EmailAddress, t.EngineID, t.HumanPlayer, t.LastMatch, t.Name, t.Online, t.Password, t.PlayerID, t.PreferredClubID, t.PreferredIncrementMove, t.PreferredLobbyID, t.PreferredMinuteGame, t.PreferredMinutes, t.PreferredMoves, t.PreferredRoomID, t.Rating FROM Player t WHERE t.PlayerID = PlayerID//
CREATE OR REPLACE PROCEDURE Player_FetchAll()
  SELECT t.EmailAddress, t.EngineID, t.HumanPlayer, t.LastMatch, t.Name, t.Online, t.Password, t.PlayerID, t.PreferredClubID, t.PreferredIncrementMove, t.PreferredLobbyID, t.PreferredMinuteGame, t.PreferredMinutes, t.PreferredMoves, t.PreferredRoomID, t.Rating FROM Player t ORDER BY t.PlayerID//
CREATE OR REPLACE PROCEDURE Player_Insert(IN EmailAddress VARCHAR(255), IN EngineID INT, IN HumanPlayer TINYINT(1), IN LastMatch DATETIME, IN Name VARCHAR(255), IN Online TINYINT(1), IN Password VARCHAR(255), IN PreferredClubID INT, IN PreferredIncrementMove INT, IN PreferredLobbyID INT, IN PreferredMinuteGame INT, IN PreferredMinutes INT, IN PreferredMoves INT, IN PreferredRoomID INT, IN Rating INT)
BEGIN
  INSERT INTO Player (EmailAddress, EngineID, HumanPlayer, LastMatch, Name, Online, Password, PreferredClubID, PreferredIncrementMove, PreferredLobbyID, PreferredMinuteGame, PreferredMinutes, PreferredMoves, PreferredRoomID, Rating)
  VALUES (EmailAddress, EngineID, HumanPlayer, LastMatch, Name, Online, Password, PreferredClubID, PreferredIncrementMove, PreferredLobbyID, PreferredMinuteGame, PreferredMinutes, PreferredMoves, PreferredRoomID, Rating);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Player_Update(IN EmailAddress VARCHAR(255), IN EngineID INT, IN HumanPlayer TINYINT(1), IN LastMatch DATETIME, IN Name VARCHAR(255), IN Online TINYINT(1), IN Password VARCHAR(255), IN PreferredClubID INT, IN PreferredIncrementMove INT, IN PreferredLobbyID INT, IN PreferredMinuteGame INT, IN PreferredMinutes INT, IN PreferredMoves INT, IN PreferredRoomID INT, IN Rating INT, IN PlayerID INT)
  UPDATE Player t SET t.EmailAddress = EmailAddress, t.EngineID = EngineID, t.HumanPlayer = HumanPlayer, t.LastMatch = LastMatch, t.Name = Name, t.Online = Online, t.Password = Password, t.PreferredClubID = PreferredClubID, t.PreferredIncrementMove = PreferredIncrementMove, t.PreferredLobbyID = PreferredLobbyID, t.PreferredMinuteGame = PreferredMinuteGame, t.PreferredMinutes = PreferredMinutes, t.PreferredMoves = PreferredMoves, t.PreferredRoomID = PreferredRoomID, t.Rating = Rating WHERE t.PlayerID = PlayerID//
CREATE OR REPLACE PROCEDURE Player_Delete(IN PlayerID INT)
  DELETE FROM Player WHERE Player.PlayerID = PlayerID//
CREATE OR REPLACE PROCEDURE Player_FindByEmailAddress(IN EmailAddress VARCHAR(255))
  SELECT t.EmailAddress, t.EngineID, t.HumanPlayer, t.LastMatch, t.Name, t.Online, t.Password, t.PlayerID, t.PreferredClubID, t.PreferredIncrementMove, t.PreferredLobbyID, t.PreferredMinuteGame, t.PreferredMinutes, t.PreferredMoves, t.PreferredRoomID, t.Rating FROM Player t WHERE t.EmailAddress = EmailAddress//
CREATE OR REPLACE PROCEDURE Player_FindByName(IN Name VARCHAR(255))
  SELECT t.EmailAddress, t.EngineID, t.HumanPlayer, t.LastMatch, t.Name, t.Online, t.Password, t.PlayerID, t.PreferredClubID, t.PreferredIncrementMove, t.PreferredLobbyID, t.PreferredMinuteGame, t.PreferredMinutes, t.PreferredMoves, t.PreferredRoomID, t.Rating FROM Player t WHERE t.Name = Name//

-- Position
CREATE TABLE IF NOT EXISTS Position (
  BlackCheck TINYINT(1),
  BlackKing VARCHAR(255),
  BlackKingsBishop VARCHAR(255),
  BlackKingsBishopPawn VARCHAR(255),
  BlackKingsKnight VARCHAR(255),
  BlackKingsKnightPawn VARCHAR(255),
  BlackKingsPawn VARCHAR(255),
  BlackKingsRook VARCHAR(255),
  BlackKingsRookPawn VARCHAR(255),
  BlackMate TINYINT(1),
  BlackMinutes INT,
  BlackQueen VARCHAR(255),
  BlackQueensBishop VARCHAR(255),
  BlackQueensBishopPawn VARCHAR(255),
  BlackQueensKnight VARCHAR(255),
  BlackQueensKnightPawn VARCHAR(255),
  BlackQueensPawn VARCHAR(255),
  BlackQueensRook VARCHAR(255),
  BlackQueensRookPawn VARCHAR(255),
  BlackResigned TINYINT(1),
  BlackSeconds INT,
  BlackTimeExpired TINYINT(1),
  BlackWins TINYINT(1),
  ChessMatchID INT,
  MoveID INT,
  MoveNumber INT,
  PositionID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SideToMove INT,
  WhiteCheck TINYINT(1),
  WhiteKing VARCHAR(255),
  WhiteKingsBishop VARCHAR(255),
  WhiteKingsBishopPawn VARCHAR(255),
  WhiteKingsKnight VARCHAR(255),
  WhiteKingsKnightPawn VARCHAR(255),
  WhiteKingsPawn VARCHAR(255),
  WhiteKingsRook VARCHAR(255),
  WhiteKingsRookPawn VARCHAR(255),
  WhiteMate TINYINT(1),
  WhiteMinutes INT,
  WhiteOnTop TINYINT(1),
  WhiteQueen VARCHAR(255),
  WhiteQueensBishop VARCHAR(255),
  WhiteQueensBishopPawn VARCHAR(255),
  WhiteQueensKnight VARCHAR(255),
  WhiteQueensKnightPawn VARCHAR(255),
  WhiteQueensPawn VARCHAR(255),
  WhiteQueensRook VARCHAR(255),
  WhiteQueensRookPawn VARCHAR(255),
  WhiteResigned TINYINT(1),
  WhiteSeconds INT,
  WhiteTimeExpired TINYINT(1),
  WhiteWins TINYINT(1)
)//
CREATE OR REPLACE PROCEDURE Position_Find(IN PositionID INT)
  SELECT t.BlackCheck, t.BlackKing, t.BlackKingsBishop, t.BlackKingsBishopPawn, t.BlackKingsKnight, t.BlackKingsKnightPawn, t.BlackKingsPawn, t.BlackKingsRook, t.BlackKingsRookPawn, t.BlackMate, t.BlackMinutes, t.BlackQueen, t.BlackQueensBishop, t.BlackQueensBishopPawn, t.BlackQueensKnight, t.BlackQueensKnightPawn, t.BlackQueensPawn, t.BlackQueensRook, t.BlackQueensRookPawn, t.BlackResigned, t.BlackSeconds, t.BlackTimeExpired, t.BlackWins, t.ChessMatchID, t.MoveID, t.MoveNumber, t.PositionID, t.SideToMove, t.WhiteCheck, t.WhiteKing, t.WhiteKingsBishop, t.WhiteKingsBishopPawn, t.WhiteKingsKnight, t.WhiteKingsKnightPawn, t.WhiteKingsPawn, t.WhiteKingsRook, t.WhiteKingsRookPawn, t.WhiteMate, t.WhiteMinutes, t.WhiteOnTop, t.WhiteQueen, t.WhiteQueensBishop, t.WhiteQueensBishopPawn, t.WhiteQueensKnight, t.WhiteQueensKnightPawn, t.WhiteQueensPawn, t.WhiteQueensRook, t.WhiteQueensRookPawn, t.WhiteResigned, t.WhiteSeconds, t.WhiteTimeExpired, t.WhiteWins FROM Position t WHERE t.PositionID = PositionID//
CREATE OR REPLACE PROCEDURE Position_FetchAll()
  SELECT t.BlackCheck, t.BlackKing, t.BlackKingsBishop, t.BlackKingsBishopPawn, t.BlackKingsKnight, t.BlackKingsKnightPawn, t.BlackKingsPawn, t.BlackKingsRook, t.BlackKingsRookPawn, t.BlackMate, t.BlackMinutes, t.BlackQueen, t.BlackQueensBishop, t.BlackQueensBishopPawn, t.BlackQueensKnight, t.BlackQueensKnightPawn, t.BlackQueensPawn, t.BlackQueensRook, t.BlackQueensRookPawn, t.BlackResigned, t.BlackSeconds, t.BlackTimeExpired, t.BlackWins, t.ChessMatchID, t.MoveID, t.MoveNumber, t.PositionID, t.SideToMove, t.WhiteCheck, t.WhiteKing, t.WhiteKingsBishop, t.WhiteKingsBishopPawn, t.WhiteKingsKnight, t.WhiteKingsKnightPawn, t.WhiteKingsPawn, t.WhiteKingsRook, t.WhiteKingsRookPawn, t.WhiteMate, t.WhiteMinutes, t.WhiteOnTop, t.WhiteQueen, t.WhiteQueensBishop, t.WhiteQueensBishopPawn, t.WhiteQueensKnight, t.WhiteQueensKnightPawn, t.WhiteQueensPawn, t.WhiteQueensRook, t.WhiteQueensRookPawn, t.WhiteResigned, t.WhiteSeconds, t.WhiteTimeExpired, t.WhiteWins FROM Position t ORDER BY t.PositionID//
CREATE OR REPLACE PROCEDURE Position_Insert(IN BlackCheck TINYINT(1), IN BlackKing VARCHAR(255), IN BlackKingsBishop VARCHAR(255), IN BlackKingsBishopPawn VARCHAR(255), IN BlackKingsKnight VARCHAR(255), IN BlackKingsKnightPawn VARCHAR(255), IN BlackKingsPawn VARCHAR(255), IN BlackKingsRook VARCHAR(255), IN BlackKingsRookPawn VARCHAR(255), IN BlackMate TINYINT(1), IN BlackMinutes INT, IN BlackQueen VARCHAR(255), IN BlackQueensBishop VARCHAR(255), IN BlackQueensBishopPawn VARCHAR(255), IN BlackQueensKnight VARCHAR(255), IN BlackQueensKnightPawn VARCHAR(255), IN BlackQueensPawn VARCHAR(255), IN BlackQueensRook VARCHAR(255), IN BlackQueensRookPawn VARCHAR(255), IN BlackResigned TINYINT(1), IN BlackSeconds INT, IN BlackTimeExpired TINYINT(1), IN BlackWins TINYINT(1), IN ChessMatchID INT, IN MoveID INT, IN MoveNumber INT, IN SideToMove INT, IN WhiteCheck TINYINT(1), IN WhiteKing VARCHAR(255), IN WhiteKingsBishop VARCHAR(255), IN WhiteKingsBishopPawn VARCHAR(255), IN WhiteKingsKnight VARCHAR(255), IN WhiteKingsKnightPawn VARCHAR(255), IN WhiteKingsPawn VARCHAR(255), IN WhiteKingsRook VARCHAR(255), IN WhiteKingsRookPawn VARCHAR(255), IN WhiteMate TINYINT(1), IN WhiteMinutes INT, IN WhiteOnTop TINYINT(1), IN WhiteQueen VARCHAR(255), IN WhiteQueensBishop VARCHAR(255), IN WhiteQueensBishopPawn VARCHAR(255), IN WhiteQueensKnight VARCHAR(255), IN WhiteQueensKnightPawn VARCHAR(255), IN WhiteQueensPawn VARCHAR(255), IN WhiteQueensRook VARCHAR(255), IN WhiteQueensRookPawn VARCHAR(255), IN WhiteResigned TINYINT(1), IN WhiteSeconds INT, IN WhiteTimeExpired TINYINT(1), IN WhiteWins TINYINT(1))
BEGIN
  INSERT INTO Position (BlackCheck, BlackKing, BlackKingsBishop, BlackKingsBishopPawn, BlackKingsKnight, BlackKingsKnightPawn, BlackKingsPawn, BlackKingsRook, BlackKingsRookPawn, BlackMate, BlackMinutes, BlackQueen, BlackQueensBishop, BlackQueensBishopPawn, BlackQueensKnight, BlackQueensKnightPawn, BlackQueensPawn, BlackQueensRook, BlackQueensRookPawn, BlackResigned, BlackSeconds, BlackTimeExpired, BlackWins, ChessMatchID, MoveID, MoveNumber, SideToMove, WhiteCheck, WhiteKing, WhiteKingsBishop, WhiteKingsBishopPawn, WhiteKingsKnight, WhiteKingsKnightPawn, WhiteKingsPawn, WhiteKingsRook, WhiteKingsRookPawn, WhiteMate, WhiteMinutes, WhiteOnTop, WhiteQueen, WhiteQueensBishop, WhiteQueensBishopPawn, WhiteQueensKnight, WhiteQueensKnightPawn, WhiteQueensPawn, WhiteQueensRook, WhiteQueensRookPawn, WhiteResigned, WhiteSeconds, WhiteTimeExpired, WhiteWins)
  VALUES (BlackCheck, BlackKing, BlackKingsBishop, BlackKingsBishopPawn, BlackKingsKnight, BlackKingsKnightPawn, BlackKingsPawn, BlackKingsRook, BlackKingsRookPawn, BlackMate, BlackMinutes, BlackQueen, BlackQueensBishop, BlackQueensBishopPawn, BlackQueensKnight, BlackQueensKnightPawn, BlackQueensPawn, BlackQueensRook, BlackQueensRookPawn, BlackResigned, BlackSeconds, BlackTimeExpired, BlackWins, ChessMatchID, MoveID, MoveNumber, SideToMove, WhiteCheck, WhiteKing, WhiteKingsBishop, WhiteKingsBishopPawn, WhiteKingsKnight, WhiteKingsKnightPawn, WhiteKingsPawn, WhiteKingsRook, WhiteKingsRookPawn, WhiteMate, WhiteMinutes, WhiteOnTop, WhiteQueen, WhiteQueensBishop, WhiteQueensBishopPawn, WhiteQueensKnight, WhiteQueensKnightPawn, WhiteQueensPawn, WhiteQueensRook, WhiteQueensRookPawn, WhiteResigned, WhiteSeconds, WhiteTimeExpired, WhiteWins);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Position_Update(IN BlackCheck TINYINT(1), IN BlackKing VARCHAR(255), IN BlackKingsBishop VARCHAR(255), IN BlackKingsBishopPawn VARCHAR(255), IN BlackKingsKnight VARCHAR(255), IN BlackKingsKnightPawn VARCHAR(255), IN BlackKingsPawn VARCHAR(255), IN BlackKingsRook VARCHAR(255), IN BlackKingsRookPawn VARCHAR(255), IN BlackMate TINYINT(1), IN BlackMinutes INT, IN BlackQueen VARCHAR(255), IN BlackQueensBishop VARCHAR(255), IN BlackQueensBishopPawn VARCHAR(255), IN BlackQueensKnight VARCHAR(255), IN BlackQueensKnightPawn VARCHAR(255), IN BlackQueensPawn VARCHAR(255), IN BlackQueensRook VARCHAR(255), IN BlackQueensRookPawn VARCHAR(255), IN BlackResigned TINYINT(1), IN BlackSeconds INT, IN BlackTimeExpired TINYINT(1), IN BlackWins TINYINT(1), IN ChessMatchID INT, IN MoveID INT, IN MoveNumber INT, IN SideToMove INT, IN WhiteCheck TINYINT(1), IN WhiteKing VARCHAR(255), IN WhiteKingsBishop VARCHAR(255), IN WhiteKingsBishopPawn VARCHAR(255), IN WhiteKingsKnight VARCHAR(255), IN WhiteKingsKnightPawn VARCHAR(255), IN WhiteKingsPawn VARCHAR(255), IN WhiteKingsRook VARCHAR(255), IN WhiteKingsRookPawn VARCHAR(255), IN WhiteMate TINYINT(1), IN WhiteMinutes INT, IN WhiteOnTop TINYINT(1), IN WhiteQueen VARCHAR(255), IN WhiteQueensBishop VARCHAR(255), IN WhiteQueensBishopPawn VARCHAR(255), IN WhiteQueensKnight VARCHAR(255), IN WhiteQueensKnightPawn VARCHAR(255), IN WhiteQueensPawn VARCHAR(255), IN WhiteQueensRook VARCHAR(255), IN WhiteQueensRookPawn VARCHAR(255), IN WhiteResigned TINYINT(1), IN WhiteSeconds INT, IN WhiteTimeExpired TINYINT(1), IN WhiteWins TINYINT(1), IN PositionID INT)
  UPDATE Position t SET t.BlackCheck = BlackCheck, t.BlackKing = BlackKing, t.BlackKingsBishop = BlackKingsBishop, t.BlackKingsBishopPawn = BlackKingsBishopPawn, t.BlackKingsKnight = BlackKingsKnight, t.BlackKingsKnightPawn = BlackKingsKnightPawn, t.BlackKingsPawn = BlackKingsPawn, t.BlackKingsRook = BlackKingsRook, t.BlackKingsRookPawn = BlackKingsRookPawn, t.BlackMate = BlackMate, t.BlackMinutes = BlackMinutes, t.BlackQueen = BlackQueen, t.BlackQueensBishop = BlackQueensBishop, t.BlackQueensBishopPawn = BlackQueensBishopPawn, t.BlackQueensKnight = BlackQueensKnight, t.BlackQueensKnightPawn = BlackQueensKnightPawn, t.BlackQueensPawn = BlackQueensPawn, t.BlackQueensRook = BlackQueensRook, t.BlackQueensRookPawn = BlackQueensRookPawn, t.BlackResigned = BlackResigned, t.BlackSeconds = BlackSeconds, t.BlackTimeExpired = BlackTimeExpired, t.BlackWins = BlackWins, t.ChessMatchID = ChessMatchID, t.MoveID = MoveID, t.MoveNumber = MoveNumber, t.SideToMove = SideToMove, t.WhiteCheck = WhiteCheck, t.WhiteKing = WhiteKing, t.WhiteKingsBishop = WhiteKingsBishop, t.WhiteKingsBishopPawn = WhiteKingsBishopPawn, t.WhiteKingsKnight = WhiteKingsKnight, t.WhiteKingsKnightPawn = WhiteKingsKnightPawn, t.WhiteKingsPawn = WhiteKingsPawn, t.WhiteKingsRook = WhiteKingsRook, t.WhiteKingsRookPawn = WhiteKingsRookPawn, t.WhiteMate = WhiteMate, t.WhiteMinutes = WhiteMinutes, t.WhiteOnTop = WhiteOnTop, t.WhiteQueen = WhiteQueen, t.WhiteQueensBishop = WhiteQueensBishop, t.WhiteQueensBishopPawn = WhiteQueensBishopPawn, t.WhiteQueensKnight = WhiteQueensKnight, t.WhiteQueensKnightPawn = WhiteQueensKnightPawn, t.WhiteQueensPawn = WhiteQueensPawn, t.WhiteQueensRook = WhiteQueensRook, t.WhiteQueensRookPawn = WhiteQueensRookPawn, t.WhiteResigned = WhiteResigned, t.WhiteSeconds = WhiteSeconds, t.WhiteTimeExpired = WhiteTimeExpired, t.WhiteWins = WhiteWins WHERE t.PositionID = PositionID//
CREATE OR REPLACE PROCEDURE Position_Delete(IN PositionID INT)
  DELETE FROM Position WHERE Position.PositionID = PositionID//

-- Room
CREATE TABLE IF NOT EXISTS Room (
  Active TINYINT(1),
  ClubID INT,
  EnginesAllowed TINYINT(1),
  HumansAllowed TINYINT(1),
  IsPrivate TINYINT(1),
  MaxRating INT,
  MinRating INT,
  RoomID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  RoomName VARCHAR(255)
)//
CREATE OR REPLACE PROCEDURE Room_Find(IN RoomID INT)
  SELECT t.Active, t.ClubID, t.EnginesAllowed, t.HumansAllowed, t.IsPrivate, t.MaxRating, t.MinRating, t.RoomID, t.RoomName FROM Room t WHERE t.RoomID = RoomID//
CREATE OR REPLACE PROCEDURE Room_FetchAll()
  SELECT t.Active, t.ClubID, t.EnginesAllowed, t.HumansAllowed, t.IsPrivate, t.MaxRating, t.MinRating, t.RoomID, t.RoomName FROM Room t ORDER BY t.RoomID//
CREATE OR REPLACE PROCEDURE Room_Insert(IN Active TINYINT(1), IN ClubID INT, IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsPrivate TINYINT(1), IN MaxRating INT, IN MinRating INT, IN RoomName VARCHAR(255))
BEGIN
  INSERT INTO Room (Active, ClubID, EnginesAllowed, HumansAllowed, IsPrivate, MaxRating, MinRating, RoomName)
  VALUES (Active, ClubID, EnginesAllowed, HumansAllowed, IsPrivate, MaxRating, MinRating, RoomName);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE Room_Update(IN Active TINYINT(1), IN ClubID INT, IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsPrivate TINYINT(1), IN MaxRating INT, IN MinRating INT, IN RoomName VARCHAR(255), IN RoomID INT)
  UPDATE Room t SET t.Active = Active, t.ClubID = ClubID, t.EnginesAllowed = EnginesAllowed, t.HumansAllowed = HumansAllowed, t.IsPrivate = IsPrivate, t.MaxRating = MaxRating, t.MinRating = MinRating, t.RoomName = RoomName WHERE t.RoomID = RoomID//
CREATE OR REPLACE PROCEDURE Room_Delete(IN RoomID INT)
  DELETE FROM Room WHERE Room.RoomID = RoomID//
CREATE OR REPLACE PROCEDURE Room_FetchAllForClub(IN ClubID INT)
  SELECT t.Active, t.ClubID, t.EnginesAllowed, t.HumansAllowed, t.IsPrivate, t.MaxRating, t.MinRating, t.RoomID, t.RoomName FROM Room t WHERE t.ClubID = ClubID ORDER BY t.RoomID//

-- RoomPlayer
CREATE TABLE IF NOT EXISTS RoomPlayer (
  PlayerID INT,
  RoomAdmin TINYINT(1),
  RoomID INT,
  RoomPlayerID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TableID INT
)//
CREATE OR REPLACE PROCEDURE RoomPlayer_Find(IN RoomPlayerID INT)
  SELECT t.PlayerID, t.RoomAdmin, t.RoomID, t.RoomPlayerID, t.TableID FROM RoomPlayer t WHERE t.RoomPlayerID = RoomPlayerID//
CREATE OR REPLACE PROCEDURE RoomPlayer_FetchAll()
  SELECT t.PlayerID, t.RoomAdmin, t.RoomID, t.RoomPlayerID, t.TableID FROM RoomPlayer t ORDER BY t.RoomPlayerID//
CREATE OR REPLACE PROCEDURE RoomPlayer_Insert(IN PlayerID INT, IN RoomAdmin TINYINT(1), IN RoomID INT, IN TableID INT)
BEGIN
  INSERT INTO RoomPlayer (PlayerID, RoomAdmin, RoomID, TableID)
  VALUES (PlayerID, RoomAdmin, RoomID, TableID);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE RoomPlayer_Update(IN PlayerID INT, IN RoomAdmin TINYINT(1), IN RoomID INT, IN TableID INT, IN RoomPlayerID INT)
  UPDATE RoomPlayer t SET t.PlayerID = PlayerID, t.RoomAdmin = RoomAdmin, t.RoomID = RoomID, t.TableID = TableID WHERE t.RoomPlayerID = RoomPlayerID//
CREATE OR REPLACE PROCEDURE RoomPlayer_Delete(IN RoomPlayerID INT)
  DELETE FROM RoomPlayer WHERE RoomPlayer.RoomPlayerID = RoomPlayerID//

-- RoomTable
CREATE TABLE IF NOT EXISTS RoomTable (
  Active TINYINT(1),
  AutoGenerate TINYINT(1),
  BlackPlayerID INT,
  BlackPlayerStart TINYINT(1),
  CurrentPositionID INT,
  EnginesAllowed TINYINT(1),
  HumansAllowed TINYINT(1),
  IsCustomTable TINYINT(1),
  IsRated TINYINT(1),
  MatchInProgress TINYINT(1),
  MaxRating INT,
  MinRating INT,
  Name VARCHAR(255),
  Number INT,
  PlayerWaiting TINYINT(1),
  RoomID INT,
  RoomTableID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  SeatOpen TINYINT(1),
  TimeControlID INT,
  WhiteOnTop TINYINT(1),
  WhitePlayerID INT,
  WhitePlayerStart TINYINT(1)
)//
CREATE OR REPLACE PROCEDURE RoomTable_Find(IN RoomTableID INT)
  SELECT t.Active, t.AutoGenerate, t.BlackPlayerID, t.BlackPlayerStart, t.CurrentPositionID, t.EnginesAllowed, t.HumansAllowed, t.IsCustomTable, t.IsRated, t.MatchInProgress, t.MaxRating, t.MinRating, t.Name, t.Number, t.PlayerWaiting, t.RoomID, t.RoomTableID, t.SeatOpen, t.TimeControlID, t.WhiteOnTop, t.WhitePlayerID, t.WhitePlayerStart FROM RoomTable t WHERE t.RoomTableID = RoomTableID//
CREATE OR REPLACE PROCEDURE RoomTable_FetchAll()
  SELECT t.Active, t.AutoGenerate, t.BlackPlayerID, t.BlackPlayerStart, t.CurrentPositionID, t.EnginesAllowed, t.HumansAllowed, t.IsCustomTable, t.IsRated, t.MatchInProgress, t.MaxRating, t.MinRating, t.Name, t.Number, t.PlayerWaiting, t.RoomID, t.RoomTableID, t.SeatOpen, t.TimeControlID, t.WhiteOnTop, t.WhitePlayerID, t.WhitePlayerStart FROM RoomTable t ORDER BY t.RoomTableID//
CREATE OR REPLACE PROCEDURE RoomTable_Insert(IN Active TINYINT(1), IN AutoGenerate TINYINT(1), IN BlackPlayerID INT, IN BlackPlayerStart TINYINT(1), IN CurrentPositionID INT, IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsCustomTable TINYINT(1), IN IsRated TINYINT(1), IN MatchInProgress TINYINT(1), IN MaxRating INT, IN MinRating INT, IN Name VARCHAR(255), IN Number INT, IN PlayerWaiting TINYINT(1), IN RoomID INT, IN SeatOpen TINYINT(1), IN TimeControlID INT, IN WhiteOnTop TINYINT(1), IN WhitePlayerID INT, IN WhitePlayerStart TINYINT(1))
BEGIN
  INSERT INTO RoomTable (Active, AutoGenerate, BlackPlayerID, BlackPlayerStart, CurrentPositionID, EnginesAllowed, HumansAllowed, IsCustomTable, IsRated, MatchInProgress, MaxRating, MinRating, Name, Number, PlayerWaiting, RoomID, SeatOpen, TimeControlID, WhiteOnTop, WhitePlayerID, WhitePlayerStart)
  VALUES (Active, AutoGenerate, BlackPlayerID, BlackPlayerStart, CurrentPositionID, EnginesAllowed, HumansAllowed, IsCustomTable, IsRated, MatchInProgress, MaxRating, MinRating, Name, Number, PlayerWaiting, RoomID, SeatOpen, TimeControlID, WhiteOnTop, WhitePlayerID, WhitePlayerStart);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE RoomTable_Update(IN Active TINYINT(1), IN AutoGenerate TINYINT(1), IN BlackPlayerID INT, IN BlackPlayerStart TINYINT(1), IN CurrentPositionID INT, IN EnginesAllowed TINYINT(1), IN HumansAllowed TINYINT(1), IN IsCustomTable TINYINT(1), IN IsRated TINYINT(1), IN MatchInProgress TINYINT(1), IN MaxRating INT, IN MinRating INT, IN Name VARCHAR(255), IN Number INT, IN PlayerWaiting TINYINT(1), IN RoomID INT, IN SeatOpen TINYINT(1), IN TimeControlID INT, IN WhiteOnTop TINYINT(1), IN WhitePlayerID INT, IN WhitePlayerStart TINYINT(1), IN RoomTableID INT)
  UPDATE RoomTable t SET t.Active = Active, t.AutoGenerate = AutoGenerate, t.BlackPlayerID = BlackPlayerID, t.BlackPlayerStart = BlackPlayerStart, t.CurrentPositionID = CurrentPositionID, t.EnginesAllowed = EnginesAllowed, t.HumansAllowed = HumansAllowed, t.IsCustomTable = IsCustomTable, t.IsRated = IsRated, t.MatchInProgress = MatchInProgress, t.MaxRating = MaxRating, t.MinRating = MinRating, t.Name = Name, t.Number = Number, t.PlayerWaiting = PlayerWaiting, t.RoomID = RoomID, t.SeatOpen = SeatOpen, t.TimeControlID = TimeControlID, t.WhiteOnTop = WhiteOnTop, t.WhitePlayerID = WhitePlayerID, t.WhitePlayerStart = WhitePlayerStart WHERE t.RoomTableID = RoomTableID//
CREATE OR REPLACE PROCEDURE RoomTable_Delete(IN RoomTableID INT)
  DELETE FROM RoomTable WHERE RoomTable.RoomTableID = RoomTableID//
CREATE OR REPLACE PROCEDURE RoomTable_FetchAllForRoom(IN RoomID INT)
  SELECT t.Active, t.AutoGenerate, t.BlackPlayerID, t.BlackPlayerStart, t.CurrentPositionID, t.EnginesAllowed, t.HumansAllowed, t.IsCustomTable, t.IsRated, t.MatchInProgress, t.MaxRating, t.MinRating, t.Name, t.Number, t.PlayerWaiting, t.RoomID, t.RoomTableID, t.SeatOpen, t.TimeControlID, t.WhiteOnTop, t.WhitePlayerID, t.WhitePlayerStart FROM RoomTable t WHERE t.RoomID = RoomID ORDER BY t.RoomTableID//

-- TimeControl
CREATE TABLE IF NOT EXISTS TimeControl (
  ClockType INT,
  Increment INT,
  Minute INT,
  Moves INT,
  TimeControlID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TimeControls VARCHAR(255)
)//
CREATE OR REPLACE PROCEDURE TimeControl_Find(IN TimeControlID INT)
  SELECT t.ClockType, t.Increment, t.Minute, t.Moves, t.TimeControlID, t.TimeControls FROM TimeControl t WHERE t.TimeControlID = TimeControlID//
CREATE OR REPLACE PROCEDURE TimeControl_FetchAll()
  SELECT t.ClockType, t.Increment, t.Minute, t.Moves, t.TimeControlID, t.TimeControls FROM TimeControl t ORDER BY t.TimeControlID//
CREATE OR REPLACE PROCEDURE TimeControl_Insert(IN ClockType INT, IN Increment INT, IN Minute INT, IN Moves INT, IN TimeControls VARCHAR(255))
BEGIN
  INSERT INTO TimeControl (ClockType, Increment, Minute, Moves, TimeControls)
  VALUES (ClockType, Increment, Minute, Moves, TimeControls);
  SELECT LAST_INSERT_ID();
END//
CREATE OR REPLACE PROCEDURE TimeControl_Update(IN ClockType INT, IN Increment INT, IN Minute INT, IN Moves INT, IN TimeControls VARCHAR(255), IN TimeControlID INT)
  UPDATE TimeControl t SET t.ClockType = ClockType, t.Increment = Increment, t.Minute = Minute, t.Moves = Moves, t.TimeControls = TimeControls WHERE t.TimeControlID = TimeControlID//
CREATE OR REPLACE PROCEDURE TimeControl_Delete(IN TimeControlID INT)
  DELETE FROM TimeControl WHERE TimeControl.TimeControlID = TimeControlID//

-- TableView: a room table with its time control and its white and black player
CREATE OR REPLACE VIEW TableView AS SELECT
  rt.Active AS Active,
  rt.AutoGenerate AS AutoGenerate,
  b.EngineID AS BlackEngineID,
  b.HumanPlayer AS BlackHumanPlayer,
  rt.BlackPlayerID AS BlackPlayerID,
  b.Name AS BlackPlayerName,
  b.Online AS BlackPlayerOnline,
  rt.BlackPlayerStart AS BlackPlayerStart,
  b.Rating AS BlackRating,
  tc.ClockType AS ClockType,
  rt.CurrentPositionID AS CurrentPositionID,
  rt.EnginesAllowed AS EnginesAllowed,
  rt.HumansAllowed AS HumansAllowed,
  tc.Increment AS Increment,
  rt.IsCustomTable AS IsCustomTable,
  rt.IsRated AS IsRated,
  rt.MatchInProgress AS MatchInProgress,
  rt.MaxRating AS MaxRating,
  rt.MinRating AS MinRating,
  tc.Minute AS Minute,
  tc.Moves AS Moves,
  rt.Number AS Number,
  rt.PlayerWaiting AS PlayerWaiting,
  rt.RoomID AS RoomID,
  rt.RoomTableID AS RoomTableID,
  rt.SeatOpen AS SeatOpen,
  rt.Name AS TableName,
  rt.TimeControlID AS TimeControlID,
  tc.TimeControls AS TimeControls,
  w.EngineID AS WhiteEngineID,
  w.HumanPlayer AS WhiteHumanPlayer,
  rt.WhiteOnTop AS WhiteOnTop,
  rt.WhitePlayerID AS WhitePlayerID,
  w.Name AS WhitePlayerName,
  w.Online AS WhitePlayerOnline,
  rt.WhitePlayerStart AS WhitePlayerStart,
  w.Rating AS WhiteRating
FROM RoomTable rt
  LEFT JOIN TimeControl tc ON tc.TimeControlID = rt.TimeControlID
  LEFT JOIN Player w ON w.PlayerID = rt.WhitePlayerID
  LEFT JOIN Player b ON b.PlayerID = rt.BlackPlayerID//
CREATE OR REPLACE PROCEDURE TableView_Find(IN RoomTableID INT)
  SELECT v.Active, v.AutoGenerate, v.BlackEngineID, v.BlackHumanPlayer, v.BlackPlayerID, v.BlackPlayerName, v.BlackPlayerOnline, v.BlackPlayerStart, v.BlackRating, v.ClockType, v.CurrentPositionID, v.EnginesAllowed, v.HumansAllowed, v.Increment, v.IsCustomTable, v.IsRated, v.MatchInProgress, v.MaxRating, v.MinRating, v.Minute, v.Moves, v.Number, v.PlayerWaiting, v.RoomID, v.RoomTableID, v.SeatOpen, v.TableName, v.TimeControlID, v.TimeControls, v.WhiteEngineID, v.WhiteHumanPlayer, v.WhiteOnTop, v.WhitePlayerID, v.WhitePlayerName, v.WhitePlayerOnline, v.WhitePlayerStart, v.WhiteRating FROM TableView v WHERE v.RoomTableID = RoomTableID//
CREATE OR REPLACE PROCEDURE TableView_FindByTableName(IN TableName VARCHAR(255))
  SELECT v.Active, v.AutoGenerate, v.BlackEngineID, v.BlackHumanPlayer, v.BlackPlayerID, v.BlackPlayerName, v.BlackPlayerOnline, v.BlackPlayerStart, v.BlackRating, v.ClockType, v.CurrentPositionID, v.EnginesAllowed, v.HumansAllowed, v.Increment, v.IsCustomTable, v.IsRated, v.MatchInProgress, v.MaxRating, v.MinRating, v.Minute, v.Moves, v.Number, v.PlayerWaiting, v.RoomID, v.RoomTableID, v.SeatOpen, v.TableName, v.TimeControlID, v.TimeControls, v.WhiteEngineID, v.WhiteHumanPlayer, v.WhiteOnTop, v.WhitePlayerID, v.WhitePlayerName, v.WhitePlayerOnline, v.WhitePlayerStart, v.WhiteRating FROM TableView v WHERE v.TableName = TableName//
CREATE OR REPLACE PROCEDURE TableView_FetchAll()
  SELECT v.Active, v.AutoGenerate, v.BlackEngineID, v.BlackHumanPlayer, v.BlackPlayerID, v.BlackPlayerName, v.BlackPlayerOnline, v.BlackPlayerStart, v.BlackRating, v.ClockType, v.CurrentPositionID, v.EnginesAllowed, v.HumansAllowed, v.Increment, v.IsCustomTable, v.IsRated, v.MatchInProgress, v.MaxRating, v.MinRating, v.Minute, v.Moves, v.Number, v.PlayerWaiting, v.RoomID, v.RoomTableID, v.SeatOpen, v.TableName, v.TimeControlID, v.TimeControls, v.WhiteEngineID, v.WhiteHumanPlayer, v.WhiteOnTop, v.WhitePlayerID, v.WhitePlayerName, v.WhitePlayerOnline, v.WhitePlayerStart, v.WhiteRating FROM TableView v ORDER BY v.RoomTableID//
CREATE OR REPLACE PROCEDURE TableView_FetchAllTablesForRoom(IN RoomID INT)
  SELECT v.Active, v.AutoGenerate, v.BlackEngineID, v.BlackHumanPlayer, v.BlackPlayerID, v.BlackPlayerName, v.BlackPlayerOnline, v.BlackPlayerStart, v.BlackRating, v.ClockType, v.CurrentPositionID, v.EnginesAllowed, v.HumansAllowed, v.Increment, v.IsCustomTable, v.IsRated, v.MatchInProgress, v.MaxRating, v.MinRating, v.Minute, v.Moves, v.Number, v.PlayerWaiting, v.RoomID, v.RoomTableID, v.SeatOpen, v.TableName, v.TimeControlID, v.TimeControls, v.WhiteEngineID, v.WhiteHumanPlayer, v.WhiteOnTop, v.WhitePlayerID, v.WhitePlayerName, v.WhitePlayerOnline, v.WhitePlayerStart, v.WhiteRating FROM TableView v WHERE v.RoomID = RoomID ORDER BY v.Number//
CREATE OR REPLACE PROCEDURE TableView_FetchAllOpenTablesForRoom(IN RoomID INT)
  SELECT v.Active, v.AutoGenerate, v.BlackEngineID, v.BlackHumanPlayer, v.BlackPlayerID, v.BlackPlayerName, v.BlackPlayerOnline, v.BlackPlayerStart, v.BlackRating, v.ClockType, v.CurrentPositionID, v.EnginesAllowed, v.HumansAllowed, v.Increment, v.IsCustomTable, v.IsRated, v.MatchInProgress, v.MaxRating, v.MinRating, v.Minute, v.Moves, v.Number, v.PlayerWaiting, v.RoomID, v.RoomTableID, v.SeatOpen, v.TableName, v.TimeControlID, v.TimeControls, v.WhiteEngineID, v.WhiteHumanPlayer, v.WhiteOnTop, v.WhitePlayerID, v.WhitePlayerName, v.WhitePlayerOnline, v.WhitePlayerStart, v.WhiteRating FROM TableView v WHERE v.RoomID = RoomID AND v.SeatOpen ORDER BY v.Number//

DELIMITER ;

-- Seed rows: the time controls, a public lobby with a club, a room and its tables, an engine.
INSERT IGNORE INTO TimeControl (TimeControlID, ClockType, Increment, Minute, Moves, TimeControls) VALUES
  (1, 0, 0, 5, 0, '5 minutes'),
  (2, 0, 0, 15, 0, '15 minutes'),
  (3, 0, 12, 3, 0, '3 minutes + 12 seconds'),
  (4, 1, 0, 90, 40, '40 moves in 90 minutes');
INSERT IGNORE INTO Lobby (LobbyID, Active, Description, EnginesAllowed, HumansAllowed, IsDefault, IsPrivate, MaxRating, MinRating, Name) VALUES
  (1, 1, 'Open to every player', 1, 1, 1, 0, 3000, 0, 'Main Lobby');
INSERT IGNORE INTO Club (ClubID, Active, ClubName, EnginesAllowed, HumansAllowed, IsPrivate, LobbyID, MaxRating, MinRating) VALUES
  (1, 1, 'Open Club', 1, 1, 0, 1, 3000, 0);
INSERT IGNORE INTO Room (RoomID, Active, ClubID, EnginesAllowed, HumansAllowed, IsPrivate, MaxRating, MinRating, RoomName) VALUES
  (1, 1, 1, 1, 1, 0, 3000, 0, 'Main Room');
INSERT IGNORE INTO RoomTable (RoomTableID, Active, EnginesAllowed, HumansAllowed, IsRated, MaxRating, MinRating, Name, Number, RoomID, SeatOpen, TimeControlID, WhiteOnTop) VALUES
  (1, 1, 1, 1, 0, 3000, 0, 'Table 1', 1, 1, 1, 1, 0),
  (2, 1, 1, 1, 0, 3000, 0, 'Table 2', 2, 1, 1, 2, 0),
  (3, 1, 1, 1, 1, 3000, 0, 'Table 3', 3, 1, 1, 3, 0),
  (4, 1, 1, 1, 1, 3000, 0, 'Table 4', 4, 1, 1, 4, 0);
INSERT IGNORE INTO Engine (EngineID, AllowMultipleGames, AvailableToPlay, Description, GamesInProgress, MaxGames, Name, Password, Rating, Stable) VALUES
  (1, 1, 1, 'An engine a player can register', 0, 4, 'DorleNex Engine', '', 1500, 1);
