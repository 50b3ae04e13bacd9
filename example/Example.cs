/*
 * Prints two passwords from one PasswordGenerator, each on its own line.
 */
#:project ../src
using MySql.Setup.CommonPEInstallClasses;

var generator = new PasswordGenerator();
Console.WriteLine(generator.Generate());
Console.WriteLine(generator.Generate());
