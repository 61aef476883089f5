/*
 * Tests DAL.User's create, lookup, update and delete against a new database file for every test.
 * The constructor sets the static ConnectionString to a Guid-named file, so every test starts with
 * empty tables. The shared collection keeps these tests from running alongside LoginTests. NewUser
 * fills every field and AssertStored compares all five, so a round trip that drops or changes any
 * column fails.
 */
using System;
using DAL;
using Model;
using Xunit;

[Collection("Database")]
public class UserTests
{
    private DAL.User userDAL = new DAL.User();

    public UserTests()
    {
        DbHelper.ConnectionString = "Data Source=" + Guid.NewGuid() + ".db";
    }

    private static UserInfo NewUser(string name, int integral)
    {
        // Every field gets a value other than its default, so a column that is never written or
        // read back shows up as a mismatch.
        return new UserInfo { UserName = name, Password = name + "-pwd", LastLoginDate = new DateTime(2026, 1, 2, 3, 4, 5), Integral = integral };
    }

    private static void AssertStored(UserInfo expected, UserInfo actual)
    {
        Assert.Equal(expected.UserID, actual.UserID);
        Assert.Equal(expected.UserName, actual.UserName);
        Assert.Equal(expected.Password, actual.Password);
        Assert.Equal(expected.LastLoginDate, actual.LastLoginDate);
        Assert.Equal(expected.Integral, actual.Integral);
    }

    [Fact]
    public void CreatedUsersAreFoundByNameAndNumber()
    {
        UserInfo ann = userDAL.Create(NewUser("ann", 1));
        UserInfo bob = userDAL.Create(NewUser("bob", 2));

        Assert.NotEqual(ann.UserID, bob.UserID);
        AssertStored(ann, userDAL.GetModel("ann"));
        AssertStored(bob, userDAL.GetModel("bob"));
        AssertStored(ann, userDAL.GetModel(ann.UserID));
        AssertStored(bob, userDAL.GetModel(bob.UserID));
        Assert.Null(userDAL.GetModel("carl"));
        // Bob was inserted after ann, so bob's number plus one is an id no row has yet.
        Assert.Null(userDAL.GetModel(bob.UserID + 1));
    }

    [Fact]
    public void UpdateWritesEveryField()
    {
        UserInfo ann = userDAL.Create(NewUser("ann", 1));
        UserInfo bob = userDAL.Create(NewUser("bob", 2));
        UserInfo changed = NewUser("anna", 9);
        changed.UserID = ann.UserID;
        changed.LastLoginDate = new DateTime(2026, 12, 13, 8, 0, 0);

        userDAL.Update(changed);

        AssertStored(changed, userDAL.GetModel(ann.UserID));
        // Bob is checked too, to show that the update changed only the row with ann's id.
        AssertStored(bob, userDAL.GetModel(bob.UserID));
    }

    [Fact]
    public void DeletedUserIsGone()
    {
        UserInfo ann = userDAL.Create(NewUser("ann", 1));
        UserInfo bob = userDAL.Create(NewUser("bob", 2));

        userDAL.DeleteUser(ann.UserID);

        Assert.Null(userDAL.GetModel(ann.UserID));
        AssertStored(bob, userDAL.GetModel(bob.UserID));
    }
}
