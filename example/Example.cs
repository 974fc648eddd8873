/*
 * Runs as a file-based program that references the library and prints Platform.Current.
 */
#:project ../src/Valtanix.csproj
System.Console.WriteLine(Valtanix.Platform.Current);
