-- The module's tables (SQLite). Run once when the site's database is created.
CREATE TABLE GallerySettings (ModuleId INTEGER PRIMARY KEY, PortalId INTEGER NOT NULL DEFAULT -1, ViewerControl TEXT NOT NULL DEFAULT '');
CREATE TABLE GalleryModuleSettings (ModuleId INTEGER PRIMARY KEY, EnableCommunityMode INTEGER NOT NULL DEFAULT 0);
CREATE TABLE GravitySettings (ModuleId INTEGER PRIMARY KEY, GravityMode INTEGER NOT NULL DEFAULT 0);
CREATE TABLE UploadSettings (ModuleId INTEGER NOT NULL, RoleName TEXT NOT NULL, Permission TEXT NOT NULL);
-- Main galleries have ParentId 0; a gallery's ParentId is its main gallery, a nested gallery's is its gallery.
CREATE TABLE Categories (CategoryId INTEGER PRIMARY KEY, PortalId INTEGER NOT NULL, ParentId INTEGER NOT NULL DEFAULT 0,
  CategoryName TEXT NOT NULL, Description TEXT NOT NULL DEFAULT '', SortOrderIndex INTEGER NOT NULL DEFAULT 0,
  DateCreated TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP, DateModified TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP);
-- FolderPath is under the portal's home directory; PlayerType is "True" for an FLV in the player, "VG3" for video gallery 3 items.
CREATE TABLE Media (MediaId INTEGER PRIMARY KEY, CategoryId INTEGER NOT NULL, PortalId INTEGER NOT NULL, Title TEXT NOT NULL DEFAULT '',
  MediaType TEXT NOT NULL DEFAULT 'image', SortOrderIndex INTEGER NOT NULL DEFAULT 0, Location TEXT NOT NULL DEFAULT '',
  Description TEXT NOT NULL DEFAULT '', FileName TEXT NOT NULL, FolderPath TEXT NOT NULL, ThumbnailFileName TEXT NOT NULL DEFAULT '',
  Width INTEGER NOT NULL DEFAULT 0, Height INTEGER NOT NULL DEFAULT 0, DateCreated TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP,
  DateModified TEXT NOT NULL DEFAULT CURRENT_TIMESTAMP, PlayerType TEXT NOT NULL DEFAULT '');
CREATE TABLE ModuleCategories (ModuleId INTEGER NOT NULL, CategoryId INTEGER NOT NULL);
CREATE TABLE PortalSharing (PortalId INTEGER NOT NULL, SharedPortalId INTEGER NOT NULL);
CREATE TABLE Integration (IntegrationId INTEGER PRIMARY KEY, PortalId INTEGER NOT NULL, ModuleId INTEGER NOT NULL,
  ArticleId INTEGER NOT NULL, CategoryId INTEGER NOT NULL, GalleryName TEXT NOT NULL);
CREATE TABLE ThumbsData (ModuleId INTEGER NOT NULL, MediaId INTEGER NOT NULL, FilePath TEXT NOT NULL, Width INTEGER NOT NULL,
  Height INTEGER NOT NULL, UserCreated INTEGER NOT NULL DEFAULT 0);
CREATE TABLE SmbSettings (ModuleID INTEGER PRIMARY KEY, showDetailsPanel INTEGER, ShowThumbnails INTEGER, AvatarProvider INTEGER,
  ShowTitle INTEGER, ShowDescription INTEGER, ShowSocialSharing INTEGER, ShowUploaderInfo INTEGER, ShowEmailLink INTEGER,
  PostCommentToJournal INTEGER, ShowFacbook INTEGER, ShowTwitter INTEGER, ShowGooglePlus INTEGER, ShowLinkedin INTEGER, ShowPinterst INTEGER);
CREATE TABLE SmbLiteSettings (ModuleID INTEGER PRIMARY KEY, ShowTitle INTEGER, WrapperResizeDuration INTEGER, ShowFacbook INTEGER,
  ShowTwitter INTEGER, ShowGooglePlus INTEGER, ShowLinkedin INTEGER, ShowPinterst INTEGER);
CREATE TABLE RolePermissions (RoleId INTEGER NOT NULL, ModuleId INTEGER NOT NULL, CanView INTEGER, CanComment INTEGER, CanLike INTEGER,
  ShareOnJournal INTEGER, AddToShowcase INTEGER, RemoveFromShowcase INTEGER, EnableMediaInEmail INTEGER, ExtraPermission INTEGER,
  Extra1 INTEGER, Extra2 INTEGER, PRIMARY KEY (RoleId, ModuleId));
CREATE TABLE UserPermissions (UserId INTEGER NOT NULL, ModuleId INTEGER NOT NULL, CanView INTEGER, CanComment INTEGER, CanLike INTEGER,
  ShareOnJournal INTEGER, AddToShowcase INTEGER, RemoveFromShowcase INTEGER, EnableMediaInEmail INTEGER, ExtraPermission INTEGER,
  Extra1 INTEGER, Extra2 INTEGER, PRIMARY KEY (UserId, ModuleId));
