/*
 * Checks DP against exact expected strings: console output from the program entry point,
 * dictionary lookups on E2V, and favorite and history edits. The last test deletes Favorite.txt
 * and clears history first, so results do not depend on leftovers from earlier runs.
 */
using Data_Processor;
using System;
using System.IO;
using Xunit;

namespace Tests
{
    public class DP_Test
    {
        [Fact]
        public void Main_Prints_First_Ten_Keys()
        {
            StringWriter output = new StringWriter();
            // Input is "A" followed by an empty line; the expected output is the prompt and then
            // ten keys.
            Console.SetIn(new StringReader("A\n\n"));
            Console.SetOut(output);
            // The entry point takes one string array, so an empty array is passed.
            typeof(DP).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal("type the word to find: able\nabout\nabove\naccept\nact\nadd\nage\nair\nall\napple\n", output.ToString());
        }

        [Fact]
        public void Search_Word_And_Get_List_Key()
        {
            DP program = new DP();
            Assert.Equal("quả táo", program.Search_Word("apple", "E2V").Meaning);
            Assert.Equal(new[] { "apple", "apply" }, program.Get_List_Key("app", "E2V"));
            Assert.Empty(program.Get_List_Key("zz", "E2V"));
        }

        [Fact]
        public void Favorite_And_History()
        {
            File.Delete(Path.Combine(AppContext.BaseDirectory, "Favorite.txt"));
            // DeleteAll clears history only, which the last assertion confirms by finding "book"
            // still in favorites.
            DP.DeleteAll();
            DP.WriteFavorite("apple");
            DP.WriteFavorite("book");
            DP.WriteHistory("cat");
            DP.WriteHistory("age");
            DP.DeleteFavorite("apple");
            DP.DeleteHistory("age");
            Assert.Equal("book\n", DP.GetFavorite());
            Assert.Equal("cat\n", DP.GetHistory());
            DP.DeleteAll();
            Assert.Equal("", DP.GetHistory());
            Assert.Equal("book\n", DP.GetFavorite());
        }
    }
}
