using System.Linq;
using MySql.Setup.CommonPEInstallClasses;
using Xunit;

public class PasswordGeneratorTests
{
  const string Characters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

  [Fact]
  public void GenerateReturnsNewFifteenCharacterPasswords()
  {
    var generator = new PasswordGenerator();
    string first = generator.Generate(), second = generator.Generate();
    foreach (var password in new[] { first, second })
    {
      Assert.Equal(15, password.Length);
      Assert.All(password, c => Assert.Contains(c, Characters));
    }
    Assert.NotEqual(first, second);
  }

  [Fact]
  public void EveryLetterAndDigitTurnsUp()
  {
    var generator = new PasswordGenerator();
    var seen = string.Concat(Enumerable.Range(0, 300).Select(_ => generator.Generate()));
    Assert.All(Characters, c => Assert.Contains(c, seen));
  }
}
