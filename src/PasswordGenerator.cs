/*
 * Produces random passwords of letters and digits, drawing each character independently from a
 * cryptographic generator without modulo bias.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace MySql.Setup.CommonPEInstallClasses
{
  public class PasswordGenerator
  {
    private char[] characterArray;
    private int passwordLength = 15;
    private RandomNumberGenerator randNum = new RNGCryptoServiceProvider();

    public PasswordGenerator()
    {
      characterArray = 
        "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789".ToCharArray();
    }

    private char GetRandomCharacter()
    {
      uint count = (uint)(characterArray.GetUpperBound(0) + 1);
      // Largest multiple of count not above uint.MaxValue; rejecting values at or above it keeps
      // value % count uniform. With 62 characters the limit is 4294967292, so four values get
      // redrawn.
      uint limit = uint.MaxValue - (uint.MaxValue % count);
      byte[] buffer = new byte[4];
      uint value;
      do
      {
        randNum.GetBytes(buffer);
        value = BitConverter.ToUInt32(buffer, 0);
      } while (value >= limit);
      return characterArray[value % count];
    }

    public string Generate()
    {
      StringBuilder output = new StringBuilder();
      output.Capacity = passwordLength;

      // Runs passwordLength times, giving 15 characters by default.
      for (int i = 0; i <= passwordLength - 1; i++)
      {
        output.Append(GetRandomCharacter());
      }

      return output.ToString();
    }

  }
}
