/*
 * A console program that keeps one encrypted list of text lines per user. Main asks whether to
 * create an account or log in. Create adds a line to database.txt holding a hash of the username
 * and a hash of the password, then writes the user's file under ./Users/. Login checks those
 * hashes and opens TheApp with the same username hash and an AES key taken from the MD5 of the
 * password. TheApp decrypts the user's file, lets the user edit or add lines, and re-encrypts the
 * whole file after every change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace HashConsoleApp
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("create or login ?");
            string loginOrCreate = Console.ReadLine();

            // The match is exact and case-sensitive, so "Login" or " login" ends up in the Invalid
            // Option branch, as does a null from closed input.
            if (loginOrCreate == "login")
            {
                Login();
            }
            
            else if (loginOrCreate == "create")
            {
                Create();
            }
            else
            {
                Console.WriteLine("Invalid Option");
                Console.ReadLine();
            }

       }
        /// <summary>
        /// Reads the credentials in plain text and hashes them only for comparison, so nothing
        /// typed here is written to disk.
        /// </summary>
        static void Login()
        {
            Console.WriteLine("Username: ");
            string username = Console.ReadLine();
            Console.WriteLine("");
            Console.WriteLine("Password: ");
            string password = Console.ReadLine();
            Console.WriteLine("");
            bool found = false;
            // Open text file
            using (StreamReader reader = new StreamReader(File.Open("./database.txt", FileMode.OpenOrCreate)))
            {
                // Each database line has the form "<username hash> <password hash>". Both parts
                // are hex digests with no spaces, so splitting on ' ' gives them back at indexes 0
                // and 1.
                string line;
                // Loop while there are things to read
                while ((line = reader.ReadLine()) != null)
                {
                    string[] Content = line.Split(' ');
                    // The username is salted and hashed the same way as in Create, so the same
                    // typed name always gives the same 64-character hex value.
                    if(Content[0] == (ComputeSha256Hash((username) + "USERNAME_SALT_PLACEHOLDER")))
                    {
                        found = true;
                        if(ComputeSha256Hash((password) + "PASSWORD_SALT_PLACEHOLDER")== Content[1])
                        {
                            //key is md5 of password
                            Console.WriteLine("Login Success");
                            Console.ReadLine();
                            // The username hash also names the user's file. The MD5 hex of the
                            // password rebuilds the exact key Create used to encrypt that file.
                            TheApp(ComputeSha256Hash(username + "USERNAME_SALT_PLACEHOLDER"),ComputeMD5(password));
                        }
                        else
                        {
                            Console.WriteLine("Incorrect Password");
                        }
                    } 
                }
            }
                // found means only that the username matched, so a wrong password prints Incorrect
                // Password and not this message.
                if(!found) Console.WriteLine("User not found");
                Console.ReadLine();
        }
        /// <summary>
        /// Hashes the username at once, so the plain name is never stored and duplicates are
        /// detected by hash.
        /// </summary>
        static void Create()
        {
            Console.WriteLine("Username: ");
            string username = ComputeSha256Hash(Console.ReadLine() + "USERNAME_SALT_PLACEHOLDER");
            Console.WriteLine("");
            Console.WriteLine("Password: ");
            // The MD5 hex digest has 32 characters. As UTF-8 that is 32 bytes, which EncryptString
            // uses as a 256-bit AES key.
            string password = Console.ReadLine();
            //key is md5 of password
            string key = ComputeMD5(password);
            string hashedPass = ComputeSha256Hash((password) + "PASSWORD_SALT_PLACEHOLDER");
            Console.WriteLine("");
            bool found = false;
            // Open text file
            using (StreamReader reader = new StreamReader(File.Open("./database.txt", FileMode.OpenOrCreate)))
            {
                string line;
                // Loop while there are things to read
                while ((line = reader.ReadLine()) != null)
                {
                    string[] Content = line.Split(' ');
                    // Scans the whole file without stopping at the first match. The reader is
                    // disposed before the append below reopens the same file.
                    if(Content[0] == username)
                    {
                        found = true;
                    } 
                }
            }
            if(!found)
            {
                using (StreamWriter database = File.AppendText("./database.txt"))
                    {
                        // Appends one record per account, the format that Login splits on a space.
                        database.WriteLine(username + " " + hashedPass);
                    }
                Directory.CreateDirectory("./Users/");
                using (StreamWriter userFile = File.CreateText("./Users/" + username + ".txt"))
                    {
                        //encrypting
                        userFile.WriteLine(EncryptString(key, "Data"));
                    }
                Console.WriteLine("User created");
                Console.ReadLine();
            }
            else
            {
                Console.WriteLine("This user already exists");
                Console.ReadLine();
            }
        }
        /// <summary>
        /// User is the username hash that names the file, and key must be the same MD5 hex string
        /// used at creation. Otherwise DecryptString can throw.
        /// </summary>
        static void TheApp(string User,string key)
        {
            Console.Clear();
            //get file: it stays encrypted on disk, its lines are decrypted here and each change is saved encrypted
            string encrypted = File.ReadAllText("./Users/" + User + ".txt");
            List<string> lines = new List<string>();
            using (StringReader reader = new StringReader(DecryptString(key,encrypted)))
            {
                // Because each save ends with a newline, ReadLine yields no extra empty entry. For
                // example, "a\nb\n" reads back as exactly ["a", "b"].
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()) lines.Add(line);
            }
            
            while (true)
            {
                Console.WriteLine("--------------------------------");
                for (int i = 0; i < lines.Count; i++)
                {
                    Console.WriteLine(i + " | " + lines[i]);
                }
                Console.WriteLine("--------------------------------");
                Console.WriteLine("What line do you want to edit?");
                string choice = Console.ReadLine();
                int selection = 0;
                if(choice == null) return; // input closed: every change is already saved encrypted
                if(int.TryParse(choice, out selection)) 
                {
                    // Valid indexes run from 0 to Count - 1 for editing, and Count itself appends
                    // a line. With 3 lines, 0 to 2 edit and 3 adds a fourth. Any other number is
                    // ignored and the list is shown again.
                    if (selection >= 0 && selection <= lines.Count - 1)
                    {
                        Console.WriteLine("Please edit the data: " + lines[selection]);
                        lines[selection] = Console.ReadLine();
                        // The whole list is re-encrypted and rewritten after each single change,
                        // so the file on disk always matches the lines in memory.
                        File.WriteAllText("./Users/" + User + ".txt",EncryptString(key,string.Join(Environment.NewLine, lines) + Environment.NewLine),Encoding.UTF8);
                    }
                    else if(selection == lines.Count)
                    {
                        Console.WriteLine("Please add the new data: ");
                        lines.Add(Console.ReadLine());
                        File.WriteAllText("./Users/" + User + ".txt",EncryptString(key,string.Join(Environment.NewLine, lines) + Environment.NewLine),Encoding.UTF8);
                    }

                }
                else if(choice == "e")
                {
                    // Uses the same join-plus-newline format as the other saves before the process
                    // exits.
                    string plainText = string.Join(Environment.NewLine, lines) + Environment.NewLine;
                    File.WriteAllText("./Users/" + User + ".txt",EncryptString(key,plainText),Encoding.UTF8);
                    Console.Clear();
                    Environment.Exit(1);
                }
                else
                {
                    Console.WriteLine("Please input a valid option");
                }
             }
        }
        /// <summary>
        /// Returns the SHA-256 of the UTF-8 bytes of rawData as a string.
        /// </summary>
        static string ComputeSha256Hash(string rawData)
        {
            // Create a SHA256   
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    // "x2" writes each byte as two lowercase hex digits. The 32 hash bytes
                    // therefore become 64 characters.
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }
        /// <summary>
        /// Encrypts plainText with AES in the default mode of Aes.Create() and returns the
        /// ciphertext as Base64, which fits in a text file.
        /// </summary>
        public static string EncryptString(string key, string plainText)
        {
            byte[] iv = new byte[16];
            byte[] array;

            using (Aes aes = Aes.Create())
            {
                // The key string's UTF-8 byte length must be a valid AES size of 16, 24 or 32
                // bytes, or setting Key throws. The MD5 hex keys from this program give 32.
                aes.Key = Encoding.UTF8.GetBytes(key);
                // DecryptString builds its IV the same way, and that is why it can reverse this
                // method.
                aes.IV = iv;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }

                        // Read only after the StreamWriter is disposed. Disposing it also closes
                        // the CryptoStream, which flushes the last padded block into memoryStream.
                        array = memoryStream.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(array);
        }
        public static string DecryptString(string key, string cipherText)
        {
            byte[] iv = new byte[16];
            // Throws if the file content isn't valid Base64.
            byte[] buffer = Convert.FromBase64String(cipherText);

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = iv;
                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream(buffer))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            // With a different key the padding check usually fails and throws
                            // here. The result is only returned if the whole stream decrypts.
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes as 32 lowercase hex characters. In this program it
        /// serves only as the AES key string.
        /// </summary>
        static string ComputeMD5(string rawData)
        {
            // Create a MD5    
            using (MD5 md5 = MD5.Create())
            {
                byte[] data = Encoding.UTF8.GetBytes(rawData);
                byte[] hashBytes = md5.ComputeHash(data);

                // Convert the byte array to hexadecimal string
                StringBuilder returnValue = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    returnValue.Append(hashBytes[i].ToString("x2"));
                }
                return returnValue.ToString();
            }
        }
    }
}
