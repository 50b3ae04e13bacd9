/*
 * Tests that generated passwords are 15 ASCII letters or digits, that two calls differ, and that
 * all 62 such symbols appear across many calls.
 */
using MySql.Setup.CommonPEInstallClasses;
using Xunit;

public class PasswordGeneratorTests
{
  private PasswordGenerator generator = new PasswordGenerator();

  [Fact]
  public void GenerateReturnsNewFifteenCharacterPasswords()
  {
    string first = generator.Generate(), second = generator.Generate();
    Assert.Matches("^[a-zA-Z0-9]{15}$", first);
    Assert.Matches("^[a-zA-Z0-9]{15}$", second);
    Assert.NotEqual(first, second);
  }

  [Fact]
  public void EveryLetterAndDigitTurnsUp()
  {
    string seen = "";
    // With 15 characters each, 300 calls collect 4500 characters for the symbol check.
    for (int i = 0; i < 300; i++)
      seen += generator.Generate();
    Assert.All("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789", c => Assert.Contains(c, seen));
  }
}
