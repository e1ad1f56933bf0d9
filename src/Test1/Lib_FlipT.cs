/*
 * Builds a reversed, character-substituted copy of a string. The constructor fills a Hashtable
 * that maps one-character strings to one-character replacements. Flip lower-cases the input, then
 * walks it from the last character to the first. For each character it emits the table's
 * replacement, or the character itself when the table has no entry.
 */
using System;
using System.Collections;

namespace Test1
{
        public class Lib_FlipT
        {
                /// <summary>
                /// Hashtable.Add throws on a repeated key, so every key added in the constructor
                /// must be distinct.
                /// </summary>
                private Hashtable flipTable = new Hashtable();
                public Lib_FlipT()
                {
                        flipTable.Add("a", "\u0250");
                        flipTable.Add("b", "q");
                        flipTable.Add("c", "\u0254");
                        flipTable.Add("d", "p");
                        flipTable.Add("e", "\u01dd");
                        flipTable.Add("f", "\u025f");
                        flipTable.Add("g", "\u0183");
                        flipTable.Add("h", "\u0265");
                        flipTable.Add("i", "\u0131");
                        flipTable.Add("j", "\u027e");
                        flipTable.Add("k", "\u029e");
                        flipTable.Add("m", "\u026f");
                        flipTable.Add("n", "u");
                        flipTable.Add("p", "d");
                        flipTable.Add("r", "\u0279");
                        flipTable.Add("t", "\u0287");
                        flipTable.Add("v", "\u028c");
                        flipTable.Add("y", "\u028e");
                        flipTable.Add(".", "\u02d9");
                        flipTable.Add("[", "]");
                        flipTable.Add("(", ")");
                        flipTable.Add("{", "}");
                        flipTable.Add("?", "\u00bf");
                        flipTable.Add("!", "\u00a1");
                        flipTable.Add("'", ",");
                        flipTable.Add(",", "'");
                        flipTable.Add("<", ">");
                        flipTable.Add("_", "\u203e");
                        flipTable.Add(";", "\u061b");
                        flipTable.Add("\u203f", "\u2040");
                        flipTable.Add("\u2045", "\u2046");
                        flipTable.Add("\u2234", "\u2235");
                        flipTable.Add("\r", "\n");
                }

                public string Flip(string aString)
                {
                        if (aString == null || aString.Equals(""))
                        {
                                // Null or empty input yields the text null rather than an empty
                                // string.
                                return "null";
                        }

                        // переворачиваем строку
                        aString = aString.ToLower();
                        string flippedString = "";

                        // Walking backwards reverses the order: for bd, d is read first and gives
                        // p, then b gives q, so the result is pq.
                        for(int i=aString.Length-1; i>=0; i--)
                        {
                                char key = aString[i];

                                string flippedCharacter = (string)flipTable[key.ToString()];
                                // The Hashtable indexer returns null for a missing key, so
                                // unmapped characters such as x or s are copied as they are. Only
                                // the first char of a mapped value is kept, which loses nothing
                                // because every value is one character.
                                flippedString += (flippedCharacter != null) ? flippedCharacter[0] : key;
                        }

                        return flippedString;
                }
        }
}
