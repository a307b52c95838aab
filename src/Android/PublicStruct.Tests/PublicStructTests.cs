/*
 * Checks that a fully set UserInfo and an AppSetting round-trip through temporary SQLite, that
 * Item sorts by descending ID, and that two types derive from EventArgs.
 */
using PublicStruct.cs;
using SQLite;
using Xunit;

public class PublicStructTests
{
    [Fact]
    public void UsersAndSettingReadBack()
    {
        var db = new SQLiteConnection(Path.GetTempFileName());
        db.CreateTable<UserInfo>();
        db.CreateTable<AppSetting>();
        db.Insert(new UserInfo { UserName = "a" });
        var user = new UserInfo { UserName = "b", Email = "e", ImageContent = "i", StatVoid = 1, DtCreate = DateTime.Today, DtUpdate = DateTime.Now, ContextId = "c", ImagePath = "p", HaveImage = true, HaveNewMsg = true, Lat = 1.5, Lon = 2.5 };
        db.Insert(user);
        db.Insert(new AppSetting { WebAPI = "w" });
        // The plain user inserted first is expected to take key 1, so the fully set user is
        // fetched by key 2.
        Assert.Equivalent(user, db.Get<UserInfo>(2));
        Assert.Equal("w", db.Table<AppSetting>().First().WebAPI);
    }

    [Fact]
    public void ItemsSortNewestFirst()
    {
        // IDs start as 2, 3, 1, so neither ascending nor unchanged order passes.
        var items = new List<Item> { new Item { ID = 2 }, new Item { ID = 3 }, new Item { ID = 1 } };
        items.Sort();
        Assert.Equal(new[] { 3, 2, 1 }, items.Select(i => i.ID));
    }

    [Fact]
    public void MessageAndUserAreEventArgs()
    {
        Assert.All(new object[] { new SignalRMessage(), new UserInfo() }, a => Assert.IsAssignableFrom<EventArgs>(a));
    }
}
