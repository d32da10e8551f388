using System;
using System.Text.RegularExpressions;

namespace Jalnora.Wiki.UI.Common.Diff
{
    /// <summary>
    /// Splits HTML into Word tokens. Tags, whitespace and &amp;nbsp; collect in a word's prefix and
    /// trailing whitespace in its suffix, so only visible text is compared.
    /// </summary>
    internal class HtmlTextParser
    {

        /// <summary>
        /// Every input character lands in some token's prefix, word or suffix, so joining all
        /// reconstruct() results gives back the input.
        /// </summary>
        public static WordsCollection parse(string s)
        {
            //words in return form  
            WordsCollection words = new WordsCollection();

            //pos to scan the source string
            int pos = 0;

            //place holder for a pos
            int tempPos;

            //substring add after the word in the prefix
            string tempPrefix = string.Empty;

            //substring add before the word in the suffix
            string tempSuffix = string.Empty;

            //temp word holder
            string tempWord = string.Empty;

            while (pos < s.Length)
            {
                //store the current position
                tempPos = pos;

                //move the pos forward while all following chars are either space 
                //or control chars 
                while (pos < s.Length && 
                        (Char.IsControl(s[pos]) || Char.IsWhiteSpace(s[pos])))
                    pos++;

                //add all spaces and control chars found to the prefix
                tempPrefix += s.Substring(tempPos, pos - tempPos);

                //if we've come to the end, break from the while loop
                if (pos == s.Length)
                {
                    // Trailing whitespace is kept as a token with an empty word so it is not lost
                    // from the output.
                    if (tempPrefix != String.Empty)
                    {
                        words.Add(new Word("", tempPrefix, ""));
                    }
                    break;
                }

                //check for tags
                if (s[pos] == '<')
                {
                    // A tag runs from '<' through the next '>'. If no '>' follows, it runs to the
                    // end of the input.
                    tempPos = pos;
                    
                    while (pos < s.Length && s[pos] != '>')
                        pos++;

                    //add this tags and everything in the middle to the prefix
                    tempPrefix += s.Substring(tempPos, Math.Min(pos - tempPos + 1, s.Length - tempPos));

                    //if we came to the end of the string then we add the word 
                    //and than break out of the loop
                    if (pos == s.Length)
                    {
                        // Unterminated tag at the end: Math.Min above stopped the substring at the
                        // end of the string, and the pending prefix is flushed here.
                        words.Add(new Word("", tempPrefix, ""));
                        break;
                    }

                    //add 1 to excluse the > sign
                    pos++;

                    //in case we've come to the end of the string after add 1
                    //then, add the ord and break out of the while loop
                    if (pos == s.Length)
                    {
                        // The input ended right after a tag, so the pending prefix is flushed as
                        // an empty-word token.
                        words.Add(new Word("", tempPrefix, ""));
                        break;
                    }

                    // Loop again, so further whitespace and tags pile onto the same prefix until a
                    // real word appears.
                    continue;
                }

                //When we met "&nbsp;"
                if (s[pos] == '&')
                {
                    tempPos = pos;

                    //"&nbsp;" add to word
                    if (pos + 6 < s.Length && s.Substring(tempPos, 6) == "&nbsp;")
                    {
                        // &nbsp; counts as spacing and joins the prefix uncompared. Because the
                        // test is strictly pos + 6 < s.Length, an &nbsp; ending the input is
                        // instead read as a word.
                        tempPrefix += "&nbsp;";
                        pos += 6;
                    }
                    else
                    {
                        // A numeric reference of the form &#123; becomes a word of its own and
                        // takes the pending prefix. The 6-character slice makes the match cover
                        // the whole pattern.
                        Regex rex = new Regex("&#[0-9]{3};");
                        //three digit character references
                        if (pos + 6 < s.Length && rex.IsMatch(s.Substring(tempPos, 6)))
                        {
                            words.Add(new Word(s.Substring(tempPos, 6), tempPrefix, ""));
                            tempPrefix = string.Empty;

                            pos += 6;
                        }
                        else
                        {
                            // Same for the 5-character form &#12;.
                            rex = new Regex("&#[0-9]{2};");
                            //two digit character references
                            if (pos + 5 < s.Length && rex.IsMatch(s.Substring(tempPos, 5)))
                            {
                                words.Add(new Word(s.Substring(tempPos, 5), tempPrefix, ""));
                                tempPrefix = string.Empty;

                                pos += 5;
                            }
                            //for other symbol key fllow a space. 
                            //such as "&lt;" "&gt;" 
                            else
                            {
                                //skip forward to find the word
                                tempPos = pos;

                                // Any other entity, such as &lt;, is read together with the text
                                // after it as one word. Only whitespace, control characters or '<'
                                // end it, so "&lt;b&gt;" stays one word.
                                while (pos < s.Length && !(Char.IsControl(s[pos]) || Char.IsWhiteSpace(s[pos]) || s[pos] == '<'))
                                    pos++;

                                tempWord = s.Substring(tempPos, pos - tempPos);

                                // skip forward to find the end of the space after the word 
                                tempPos = pos;
                                while (pos < s.Length && (Char.IsControl(s[pos]) || Char.IsWhiteSpace(s[pos])))
                                    pos++;

                                tempSuffix += s.Substring(tempPos, pos - tempPos);

                                words.Add(new Word(tempWord, tempPrefix, tempSuffix));
                                tempPrefix = String.Empty;
                                tempSuffix = String.Empty;
                            }
                        }
                    }
                }
                else
                {
                    //skip forward to find the word
                    tempPos = pos;
                    
                    // A plain word ends at whitespace, a tag or an '&'. For example, "a&amp;b"
                    // yields "a", then "&amp;b".
                    while (pos < s.Length && !(Char.IsControl(s[pos]) || Char.IsWhiteSpace(s[pos]) || s[pos] == '<' || s[pos] == '&'))
                        pos++;

                    tempWord = s.Substring(tempPos, pos-tempPos);

                    tempPos = pos;
                    while (pos < s.Length && (Char.IsControl(s[pos]) || Char.IsWhiteSpace(s[pos])))
                        pos ++;

                    // Trailing whitespace goes into this word's suffix, so the next word's prefix
                    // starts empty.
                    tempSuffix = s.Substring(tempPos, pos-tempPos);

                    processWord(words, tempPrefix, tempWord, tempSuffix);
                    tempPrefix = String.Empty;
                    tempSuffix = String.Empty;
                }
            }
            return words;
        }

        /// <summary>
        /// Splits off one leading non-alphanumeric character, or else one trailing punctuation
        /// mark. "end." then matches "end" on its letters. Only one character is split: "(a)" gives
        /// "(" and "a)". The word here is never empty.
        /// </summary>
        private static  void processWord(WordsCollection words, string prefix, string word, string suffix)
        {
            int iLength = word.Length;

            //single char word
            if (iLength == 1)
            {
                //skip to next word, We did not break the word into pieces
                words.Add(new Word(word, prefix, suffix));
            }
            //If first chars are not alpha or numeric   
            else if (!Char.IsLetterOrDigit(word[0])) 
            {
                words.Add(new Word(word[0].ToString(), prefix, ""));

                //Add the rest of the world
                words.Add(new Word(word.Substring(1), "", suffix));

            }
            //if last char is punctuation
            else if (Char.IsPunctuation(word[iLength-1]))
            {
                //Add all the letters or number in between
                words.Add(new Word(word.Substring(0, iLength-1), prefix, ""));
            
                //last Char
                words.Add(new Word(word[iLength-1].ToString(), "", suffix));
            } 
            else
            {
                words.Add(new Word(word, prefix, suffix));
            }
        }
    }

}
