/*
 * Runs the built HashConsoleApp as a child process in a temp folder, answering its prompts through
 * redirected standard input, then checks its printed text and the files it leaves: database.txt
 * and one file per user under Users. Each test starts with an empty database file and Users
 * folder, and the folder is deleted afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace HashConsoleApp.Tests
{
    public class ProgramTests : IDisposable
    {
        private readonly string folder;

        public ProgramTests()
        {
            // A GUID in the name keeps each test's files apart.
            folder = Path.Combine(Path.GetTempPath(), "HashConsoleApp.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Users"));
            File.WriteAllText(Path.Combine(folder, "database.txt"), "");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        // Runs the built program in the test folder, typing the given lines, and returns what it printed.
        private string Run(params string[] lines)
        {
            // When set, DOTNET_HOST_PATH names the dotnet host running the tests; otherwise dotnet
            // is taken from PATH.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = folder,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "HashConsoleApp.dll"));
            using (var process = Process.Start(start))
            {
                // Output is read asynchronously before any input is written, so neither side
                // blocks on a full pipe.
                var output = process.StandardOutput.ReadToEndAsync();
                foreach (string line in lines)
                {
                    process.StandardInput.WriteLine(line);
                }
                // Closing input ends the session even if the program still waits for lines.
                process.StandardInput.Close();
                if (!process.WaitForExit(30000))
                {
                    // Kills the whole process tree after 30 seconds and reports what was printed
                    // so far.
                    process.Kill(true);
                    throw new TimeoutException("HashConsoleApp did not exit:\n" + output.Result);
                }
                return output.Result;
            }
        }

        [Fact]
        public void CreateStoresHashesAndEncryptedFile()
        {
            // a first run from a folder without the database file or the Users folder
            Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            Assert.Contains("User created", Run("create", "alice", "secret", ""));

            string[] database = File.ReadAllLines(Path.Combine(folder, "database.txt"));
            Assert.Single(database);
            // Each line holds two 64-digit hex values, and the first one names the user's file.
            Assert.Matches("^[0-9a-f]{64} [0-9a-f]{64}$", database[0]);
            string userFile = Path.Combine(folder, "Users", database[0].Split(' ')[0] + ".txt");
            Assert.True(File.Exists(userFile));
            Assert.NotEqual("Data", File.ReadAllText(userFile).Trim());
        }

        [Fact]
        public void AddedAndEditedLinesAreListedAtNextLogin()
        {
            Run("create", "alice", "secret", "");
            Run("login", "alice", "secret", "", "1", "second line", "0", "first line", "e");
            // input closed before "e": the line is kept, and the file is never left in plain text
            Run("login", "alice", "secret", "", "2", "third line");
            // The user's file does not contain the third line in plain text.
            Assert.DoesNotContain("third line", File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "Users"))[0]));

            string output = Run("login", "alice", "secret", "", "e");

            Assert.Contains("0 | first line", output);
            Assert.Contains("1 | second line", output);
            // Lines are listed by index, as "0 | first line", with the inserted first line at 0.
            Assert.Contains("2 | third line", output);
        }

        [Fact]
        public void LoginRejectsWrongPasswordAndUnknownUser()
        {
            Run("create", "alice", "secret", "");

            Assert.Contains("Incorrect Password", Run("login", "alice", "wrong", ""));
            Assert.Contains("User not found", Run("login", "bob", "secret", ""));
        }

        [Fact]
        public void CreateRejectsExistingName()
        {
            Run("create", "alice", "secret", "");

            Assert.Contains("This user already exists", Run("create", "alice", "other", ""));
            // A refused create writes no second line.
            Assert.Single(File.ReadAllLines(Path.Combine(folder, "database.txt")));
        }

        [Fact]
        public void InvalidFirstAnswerIsRejected()
        {
            Assert.Contains("Invalid Option", Run("delete", ""));
        }

        [Fact]
        public void InvalidEditorAnswerIsRejected()
        {
            Run("create", "alice", "secret", "");

            // "x" is not an editor option; "e" then ends the session.
            Assert.Contains("Please input a valid option", Run("login", "alice", "secret", "", "x", "e"));
        }
    }
}
