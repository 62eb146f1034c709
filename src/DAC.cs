/*
 * Loads a tab-separated dictionary file from the application base directory into memory when
 * constructed, then answers exact-key lookups and prefix searches over its keys. Static helpers
 * keep favorites and history as plain-text files with one entry per line: they append, read the
 * whole file, remove matching lines, or empty the history.
 */
using System;
using System.IO;
using System.Linq;

namespace Definition_Access_Control
{
    public class Definition_Word
    {
        public string Word;
        public string Meaning;

        public Definition_Word(string Word, string Meaning)
        {
            this.Word = Word;
            this.Meaning = Meaning;
        }

        public Definition_Word(Definition_Word Definition) : this(Definition.Word, Definition.Meaning)
        { }
    }

    public class DAC
    {
        // Each entry is { key, meaning }, one line of <Dic_Name>.txt split at its tab
        string[][] Entries;

        public DAC(string Dic_Name)
        {
            // Reads the whole file once; a missing file makes ReadAllLines throw, so construction
            // fails.
            Entries = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, Dic_Name + ".txt"))
                .Select(Line => Line.Split('\t')).ToArray();
        }

//---------------------------Search words-------------------------------
        public Definition_Word Get_Deffinition(string word)
        {
            // String == is an ordinal, case-sensitive match; with duplicate keys the first line
            // wins, and no match returns null.
            string[] entry = Entries.FirstOrDefault(Entry => Entry[0] == word);
            return entry == null ? null : new Definition_Word(entry[0], entry[1]);
        }

        public string[] Get_List_Key(string word)
        {
            // Keys come back in file order; an empty word matches every key, and "app" gives apple
            // and apply before any later match.
            return Entries.Select(Entry => Entry[0]).Where(Key => Key.StartsWith(word)).ToArray();
        }

//-----------------------File Io-----------------------
        static string Favorite_File = Path.Combine(AppContext.BaseDirectory, "Favorite.txt");
        static string History_File = Path.Combine(AppContext.BaseDirectory, "History.txt");

        static string Read(string File_Name)
        {
            // An absent file reads as the empty string, the same as an empty file.
            return File.Exists(File_Name) ? File.ReadAllText(File_Name) : "";
        }

        static void Delete(string File_Name, string Content)
        {
            // Rewrites the file without every line equal to Content, so duplicates all go;
            // ReadAllLines throws if the file does not exist.
            File.WriteAllLines(File_Name, File.ReadAllLines(File_Name).Where(Line => Line != Content));
        }

        public static string Get_Favorite()
        {
            return Read(Favorite_File);
        }

        public static string Get_History()
        {
            return Read(History_File);
        }

        public static void Write_Favorite(string Content)
        {
            // AppendAllText creates the file if needed, and the newline keeps one entry per line.
            File.AppendAllText(Favorite_File, Content + Environment.NewLine);
        }

        public static void Write_History(string Content)
        {
            File.AppendAllText(History_File, Content + Environment.NewLine);
        }

        public static void Delete_Favorite(string Content)
        {
            Delete(Favorite_File, Content);
        }

        public static void Delete_History(string Content)
        {
            Delete(History_File, Content);
        }

        public static void DeleteAll_History()
        {
            // Empties only history, creating the file if absent; favorites are untouched.
            File.WriteAllText(History_File, "");
        }
    }
}
