#:project ../src
// Stands in for the native program that hosts the library.

string marker = Path.Combine(AppContext.BaseDirectory, "frameWorkOk.txt");
Console.WriteLine(VerifyFrameWork.AppHost.WriteFile(string.Join(" ", args)));
Console.WriteLine(marker);
Console.WriteLine(File.ReadAllText(marker));
