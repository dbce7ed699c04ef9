/*
 * Prints, one per line, each value GetFile returns for the first command-line argument.
 */
#:project ../src/ReadVrSceneTools.csproj
using ReadVrSceneTools;

foreach (string value in new ReadFile().GetFile(args[0]))
{
    Console.WriteLine(value);
}
