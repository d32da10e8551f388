/*
 * Produces one HTML text that shows, word by word, how a modified text differs from an original.
 * HtmlTextParser splits both texts into Word lists, which are compared only on word content.
 * doMerge strips the common start and end and handles trivial leftovers directly. Otherwise it
 * asks findMiddleSnake for a matching run in the middle of the shortest edit path and recurses on
 * the parts before and after it. constructText renders each range; when decoration is on, it wraps
 * deleted words in a red strike-through span and inserted words in a green background span.
 */
using System;
using System.Text;

namespace Jalnora.Wiki.UI.Common.Diff
{
    public class Merger
    {
        private WordsCollection _original;
        private WordsCollection _modified;

        /// <summary>
        /// Furthest positions per diagonal for the forward and backward searches, allocated once
        /// for the whole text and reused by every findMiddleSnake call.
        /// </summary>
        private IntVector fwdVector;
        private IntVector bwdVector;
        private bool decorate = true;

        public Merger (string original, string modified, bool decorate)
        {
            this.decorate = decorate;
            _original = HtmlTextParser.parse(original);
            _modified = HtmlTextParser.parse(modified);
      
            // The vectors are indexed by diagonal k = x - y, where x is a position in the original
            // list and y a position in the modified list.
            fwdVector = new IntVector(_original.Count+_modified.Count);
            bwdVector = new IntVector(_original.Count+_modified.Count);
        }

        public int WordsInOriginalFile
        {
            get
            {
                return _original.Count;
            }
        }

        public int WordsInModifiedFile
        {
            get
            {
                return _modified.Count;
            }
        }
      
    

        /// <summary>
        /// Searches forward from the start and backward from the end of the ranges at the same
        /// time, adding one edit per round, until the two paths overlap. The run of equal words
        /// last walked on the overlapping diagonal is returned as the middle snake, together with
        /// the total edit count.
        /// </summary>
        private MiddleSnake findMiddleSnake (Sequence src, Sequence des)
        {
            int D, k, x, y;
            MiddleSnake mid = new MiddleSnake();

            int minDiagonal = src.StartIndex - des.EndIndex;
            int maxDiagonal = src.EndIndex - des.StartIndex;
            int fwdMiddle = src.StartIndex - des.StartIndex;
            int bwdMiddle = src.EndIndex - des.EndIndex;
            int fwdMin = fwdMiddle;
            int fwdMax = fwdMiddle;
            int bwdMin = bwdMiddle;
            int bwdMax = bwdMiddle;
            // The parity of delta decides where the overlap can first be seen. Odd means the
            // forward pass, giving 2D-1 edits; even means the backward pass, giving 2D. Example: 4
            // original words against 1 modified word give middles 0 and 3, so delta is odd.
            bool oddDelta = ((fwdMiddle - bwdMiddle) & 1) == 1;

            fwdVector[fwdMiddle] = src.StartIndex;
            bwdVector[bwdMiddle] = src.EndIndex;

            D = 1;
            while (true)
            {
                //extend the forward search range by one diagonal on each side
                if (fwdMin > minDiagonal)
                {
                    fwdMin--;
                    // The slot just outside the range gets -1, so the neighbour choice below never
                    // prefers it over an inner diagonal.
                    fwdVector[fwdMin - 1] = -1;
                }
                else
                {
                    // At the boundary the range shrinks instead of growing; either way min and max
                    // change by one, which keeps them on this round's parity, since k steps by 2.
                    fwdMin++;
                }

                if (fwdMax < maxDiagonal)
                {
                    fwdMax++;
                    fwdVector[fwdMax + 1] = -1;
                }
                else
                {
                    fwdMax--;
                }

                for (k = fwdMax; k >= fwdMin; k -= 2)
                {
                    // Take the neighbour that reached further. Coming from k+1 is a step along the
                    // modified text with x unchanged; coming from k-1 is a step along the
                    // original, adding one to x.
                    if (fwdVector[k-1] < fwdVector[k+1])
                    {
                        x = fwdVector[k+1];
                    }
                    else
                    {
                        x = fwdVector[k-1] + 1;
                    }

                    y = x - k;
                    // The snake start is recorded before following equal words, so a forward hit
                    // returns exactly the run just walked.
                    mid.Source.StartIndex = x;
                    mid.Destination.StartIndex = y;

                    while (x < src.EndIndex && y < des.EndIndex && _original[x].CompareTo(_modified[y]) == 0)
                    {
                        x++; y++;
                    }

                    fwdVector[k] = x;

                    // Overlap means this diagonal lies inside the backward range and the forward x
                    // has reached or passed the backward x there.
                    if (oddDelta && k >= bwdMin && k <= bwdMax && x >= bwdVector[k])
                    {
                        mid.Source.EndIndex = x;
                        mid.Destination.EndIndex = y;

                        mid.SES_Length = 2*D - 1;
                        return mid;
                    }
                }

                //extend the backward search range by one diagonal on each side
                if (bwdMin > minDiagonal)
                {
                    bwdMin--;
                    // int.MaxValue is the outer sentinel for the backward search, where a smaller
                    // x is further along.
                    bwdVector[bwdMin - 1] = int.MaxValue;
                }
                else
                {
                    bwdMin++;
                }

                if (bwdMax < maxDiagonal)
                {
                    bwdMax++;
                    bwdVector[bwdMax + 1] = int.MaxValue;
                }
                else
                {
                    bwdMax--;
                }

                for (k = bwdMax; k >= bwdMin; k -= 2)
                {
                    // Backward mirror of the forward step: prefer the neighbour with the smaller
                    // x. Coming from k-1 keeps x; coming from k+1 lowers x by one.
                    if (bwdVector[k-1] < bwdVector[k+1])
                    {
                        x = bwdVector[k-1];
                    }
                    else
                    {
                        x = bwdVector[k+1] - 1;
                    }
                    
                    y = x - k;
                    // Here the end is fixed first, and the start is set after sliding back over
                    // equal words.
                    mid.Source.EndIndex = x;
                    mid.Destination.EndIndex = y;

                    while (x > src.StartIndex && y > des.StartIndex && _original[x-1].CompareTo(_modified[y-1]) == 0)
                    {
                        x--;
                        y--;
                    }

                    bwdVector[k] = x;

                    if (!oddDelta && k >= fwdMin && k <= fwdMax && x <= fwdVector[k])
                    {
                        mid.Source.StartIndex = x;
                        mid.Destination.StartIndex = y;

                        mid.SES_Length = 2*D;
                        return mid;
                    }
                }

                D++;
            }
        }

        /// <summary>
        /// Returns the rendered text for the given ranges. Both Sequence arguments are changed in
        /// place while the common start and end are trimmed, so each call gets its own objects.
        /// </summary>
        private string doMerge(Sequence src, Sequence des)
        {
            MiddleSnake ms;
            Sequence seq;
            StringBuilder result = new StringBuilder();
            string tail = string.Empty;

            int tempPos = des.StartIndex;
            while (src.StartIndex < src.EndIndex
                    && des.StartIndex < des.EndIndex 
                    && _original[src.StartIndex].CompareTo(_modified[des.StartIndex]) == 0)
            {
                src.StartIndex++;
                des.StartIndex++;
            }

            // Add the words which are matched at the begining of original source being compared. 
            if (des.StartIndex > tempPos)
            {
                // Matched words are rendered from the modified side, with its spacing and tags.
                seq = new Sequence(tempPos, des.StartIndex);
                result.Append(constructText(seq, SequenceStatus.NoChange));
            }

            tempPos = des.EndIndex;
            while (src.StartIndex < src.EndIndex 
                    && des.StartIndex < des.EndIndex 
                    && _original[src.EndIndex-1].CompareTo(_modified[des.EndIndex-1]) == 0)
            {
                src.EndIndex--;
                des.EndIndex--;
            }

            //Add the words which are matched at the end of original source being compared. 
            if (des.EndIndex < tempPos)
            {
                seq = new Sequence(des.EndIndex, tempPos);
                // The matching tail is held back and appended last, after whatever the middle
                // produces.
                tail = constructText(seq, SequenceStatus.NoChange);
            }

            int iOriginalWords = src.EndIndex - src.StartIndex;
            int iModifiedWords = des.EndIndex - des.StartIndex;

            if (iOriginalWords < 1 && iModifiedWords < 1)
            {
                return result.Append(tail).ToString();
            }

            //If there is no one to deleted then the seguene is added

            //Added words build
            if (iOriginalWords < 1)
            {
                result.Append(constructText(des, SequenceStatus.Inserted));
                result.Append(tail);
                return result.ToString();
            }

            else
            {
                //deleted words build
                if (iModifiedWords < 1)
                {
                    result.Append(constructText(src, SequenceStatus.Deleted));
                    result.Append(tail);
                    return result.ToString();
                }

                //If there is only one additional then there is only one insertion, and only one deletion
                if (iModifiedWords == 1 && iOriginalWords == 1)
                {
                    // One word against one word is shown as a replacement, old word struck and
                    // then new word highlighted. Example: "the cat sat" against "the dog sat"
                    // trims "the" and "sat", then renders cat as deleted followed by dog as
                    // inserted.
                    result.Append(constructText(src, SequenceStatus.Deleted));
                    result.Append(constructText(des, SequenceStatus.Inserted));
                    result.Append(tail);
                    
                    return result.ToString();
                }

                ms = findMiddleSnake(src, des);

                // With more than one edit, each side of the snake is merged recursively and the
                // snake is emitted unchanged between them; an empty snake adds nothing.
                if (ms.SES_Length > 1)
                {
                    Sequence part1_src = new Sequence(src.StartIndex, ms.Source.StartIndex);
                    Sequence part1_des = new Sequence(des.StartIndex, ms.Destination.StartIndex);
                    Sequence part2_src = new Sequence(ms.Source.EndIndex, src.EndIndex);
                    Sequence part2_des = new Sequence(ms.Destination.EndIndex, des.EndIndex);
                    
                    result.Append(doMerge(part1_src, part1_des));
                    
                    if (ms.Source.StartIndex < ms.Source.EndIndex)
                    {
                        result.Append(constructText(ms.Destination, SequenceStatus.NoChange));
                    }
                    
                    result.Append(doMerge(part2_src, part2_des));
                    result.Append(tail);

                    return result.ToString();
                }

                // With at most one edit, the longer side decides the mark: extra original words
                // are shown as deleted and extra modified words as inserted. The range is taken
                // before the snake when the snake does not start at the range's start; otherwise
                // it runs to the range's end.
                if (iOriginalWords > iModifiedWords)
                {
                    if ( src.StartIndex != ms.Source.StartIndex)
                    {
                        Sequence part = new Sequence(src.StartIndex, ms.Source.StartIndex);
                        result.Append(constructText(part, SequenceStatus.Deleted));
                        result.Append(constructText(ms.Destination, SequenceStatus.NoChange));
                    }
                    else
                    {
                        Sequence part = new Sequence(ms.Source.StartIndex, src.EndIndex);
                        result.Append(constructText(part, SequenceStatus.Deleted));
                        result.Append(constructText(ms.Destination, SequenceStatus.NoChange));
                    }
                }
                else
                {
                    if (des.StartIndex != ms.Destination.StartIndex)
                    {
                        Sequence part = new Sequence(des.StartIndex, ms.Destination.StartIndex);
                        result.Append(constructText(part, SequenceStatus.Inserted));
                        result.Append(constructText(ms.Destination, SequenceStatus.NoChange));
                    }
                    else
                    {
                        Sequence part = new Sequence(ms.Destination.EndIndex, des.EndIndex);
                        result.Append(constructText(part, SequenceStatus.Inserted));
                        result.Append(constructText(ms.Destination, SequenceStatus.NoChange));
                    }
                }

                result.Append(tail);
                return result.ToString();
            }
        }

        /// <summary>
        /// Deleted ranges index the original list, while the other two index the modified list, so
        /// unchanged ranges must be given in modified-word positions. Each word's own prefix and
        /// suffix stay outside the marking span.
        /// </summary>
        private string constructText(Sequence seq, SequenceStatus status)
        {
            StringBuilder returnValue = new StringBuilder();

            switch (status)
            {
                case SequenceStatus.Deleted:

                    for (int i = seq.StartIndex; i < seq.EndIndex; i++)
                    {
                        if (decorate)
                        {
                            returnValue.Append(_original[i].reconstruct(CommentOff.BeginTag, CommentOff.EndTag));
                        }
                        else
                        {
                            // Without decoration, deleted words still appear, only unmarked, so
                            // the result holds both the old and the new words as plain text.
                            returnValue.Append(_original[i].reconstruct());
                        }
                    }
                    break;

                case SequenceStatus.Inserted:
                    for (int i = seq.StartIndex; i < seq.EndIndex; i++)
                    {
                        if (decorate)
                        {
                            returnValue.Append(_modified[i].reconstruct(Added.BeginTag, Added.EndTag));
                        }
                        else
                        {
                            returnValue.Append(_modified[i].reconstruct());
                        }
                    }
                    break;

                case SequenceStatus.NoChange:
                    for (int i = seq.StartIndex; i < seq.EndIndex; i++)
                    {
                        returnValue.Append(_modified[i].reconstruct());
                    }
                    break;
            }

            return returnValue.ToString();
        }


        /// <summary>
        /// Merges the full texts; for two equal texts, the whole modified word list comes back with
        /// no marks.
        /// </summary>
        public string merge()
        {
            Sequence src = new Sequence(0, this._original.Count);
            Sequence des = new Sequence(0, this._modified.Count);

            return doMerge(src, des);
        }
    }
}
