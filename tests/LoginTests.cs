/*
 * Checks BLL.User's password check and login, and BLL.Log's storage of an entry, each against a
 * new database file. xUnit builds a new instance of the class for every test, so the constructor
 * runs before each one. It points DbHelper at a Guid-named file, wires the DAL into the BLL by
 * hand, and stores ann with 10 points. The shared "Database" collection stops these tests from
 * running in parallel with UserTests, since both change the static ConnectionString.
 */
using System;
using DAL;
using Model;
using Xunit;

[Collection("Database")]
public class LoginTests
{
    private DAL.User userDAL = new DAL.User();
    private BLL.User userBLL = new BLL.User();
    private UserInfo ann;

    public LoginTests()
    {
        // This must come before any DAL call, because DbHelper.Open reads the static field each
        // time it connects.
        DbHelper.ConnectionString = "Data Source=" + Guid.NewGuid() + ".db";
        userBLL.UserDAL = userDAL;
        ann = userDAL.Create(new UserInfo { UserName = "ann", Password = "secret", Integral = 10 });
    }

    [Fact]
    public void ValidateAcceptsOnlyAStoredUsersPassword()
    {
        Assert.True(userBLL.Validate("ann", "secret"));
        Assert.False(userBLL.Validate("ann", "wrong"));
        Assert.False(userBLL.Validate("bob", "secret"));
    }

    [Fact]
    public void LoginWithAWrongPasswordChangesNothing()
    {
        Assert.False(userBLL.Login("ann", "wrong"));

        UserInfo stored = userDAL.GetModel(ann.UserID);
        Assert.Equal(10, stored.Integral);
        Assert.Equal(DateTime.MinValue, stored.LastLoginDate);
        // SQLite returns COUNT(*) as a long, so the expected value is 0L rather than 0.
        Assert.Equal(0L, DbHelper.Execute("SELECT COUNT(*) FROM Log"));
    }

    [Fact]
    public void LoginAddsFivePointsAndWritesALog()
    {
        Assert.True(userBLL.Login("ann", "secret"));

        UserInfo stored = userDAL.GetModel(ann.UserID);
        Assert.Equal(15, stored.Integral);
        Assert.InRange(DateTime.Now - stored.LastLoginDate, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        Assert.Equal(1L, DbHelper.Execute("SELECT COUNT(*) FROM Log"));
        Assert.Equal("每天登录获得5积分", DbHelper.Execute("SELECT Desription FROM Log WHERE ActionUserId = @0", ann.UserID));
    }

    [Fact]
    public void WriteLogStoresTheEntry()
    {
        DateTime createOn = new DateTime(2026, 12, 13, 8, 30, 0);

        BLL.Log.WriteLog(new Model.Log { ActionUserId = 7, Desription = "note", CreateOn = createOn });

        Assert.Equal(createOn, Convert.ToDateTime(DbHelper.Execute("SELECT CreateOn FROM Log WHERE ActionUserId = @0 AND Desription = @1", 7, "note")));
    }
}
