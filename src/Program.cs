/*
 * Reads a word from the console, lowercases it, asks a DAC built for the "E2V" dictionary for a
 * list of keys, and prints the first ten of them at most. DP forwards its work to DAC. Each search
 * method builds a new DAC from the given dictionary name, so no state carries between searches.
 * The favorite and history methods call DAC static members directly and need no DP instance.
 */
using Definition_Access_Control;
using System;

namespace Data_Processor
{
    public class Data_Word : Definition_Word
    {
        public Data_Word(Definition_Word Definition) : base(Definition)
        { }
    }

    public class DP
    {
        static void Main(string[] args)
        {
            string dic_name = "E2V";

            //searching a word 
            Console.Write("type the word to find: ");
            string word = Console.ReadLine().ToLower();
            DP program = new DP();
            // using E2V dictionary
            string[] result = program.Get_List_Key(word, dic_name);
            // Either bound ends the loop, so a shorter list prints in full and an empty one prints
            // nothing.
            for (int i = 0; i < 10 && i < result.Length; i++)
            {
                Console.WriteLine(result[i]);
            }
            // Blocks until a further line is entered before Main returns.
            Console.ReadLine();
            
        }

//---------------------------Search words-------------------------------
        // Search word by key "word"
        public Data_Word Search_Word(string word, string Dic_Name)
        {
            // User can choose dictionary
            DAC search_access = new DAC(Dic_Name);
            Definition_Word search_result = search_access.Get_Deffinition(word);
            // Data_Word adds nothing of its own and passes the found definition to its base
            // constructor.
            return new Data_Word(search_result);
        }

        public string[] Get_List_Key(string Word, string Dic_Name)
        {
            // Return a key list
            DAC search_access = new DAC(Dic_Name);
            return search_access.Get_List_Key(Word);
        }


//-----------------------File Io-----------------------

        public static string GetFavorite()
        {
            return DAC.Get_Favorite();
        }

        public static string GetHistory()
        {
            return DAC.Get_History();
        }

        public static void WriteFavorite(String Content)
        {
            DAC.Write_Favorite(Content);
        }

        public static void WriteHistory(String Content)
        {
            DAC.Write_History(Content);
        }

        public static void DeleteFavorite(String Content)
        {
            DAC.Delete_Favorite(Content);
        }
        public static void DeleteHistory(String Content)
        {
            DAC.Delete_History(Content);
        }
        public static void DeleteAll()
        {
            DAC.DeleteAll_History();
        }
    }
}
