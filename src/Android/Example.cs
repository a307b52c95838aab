/*
 * Fills a new temporary SQLite file with one user, one setting and two items, prints them back,
 * then sends one chat message through a console handler.
 */
#:project PublicStruct
using PublicStruct.cs;
using SQLite;

var db = new SQLiteConnection(Path.GetTempFileName());
db.CreateTable<UserInfo>();
db.CreateTable<AppSetting>();
db.CreateTable<Item>();
db.Insert(new UserInfo { UserName = "alice" });
db.Insert(new AppSetting { WebAPI = "http://localhost/api" });
db.Insert(new Item { Descrip = "first" });
db.Insert(new Item { Descrip = "second" });
foreach (var u in db.Table<UserInfo>())
    Console.WriteLine($"{u.IDUserInfo} {u.UserName}");
Console.WriteLine($"WebAPI: {db.Table<AppSetting>().First().WebAPI}");
var items = db.Table<Item>().ToList();
// Sort with no comparer uses Item's own comparison and throws if Item defines none.
items.Sort();
foreach (var i in items)
    Console.WriteLine($"{i.ID} {i.Descrip}");
EventHandler<SignalRMessage> onMessage = (s, m) => Console.WriteLine($"{m.From} -> {m.To}: {m.Content}");
onMessage(null, new SignalRMessage { From = "alice", To = "bob", Content = "hi" });
