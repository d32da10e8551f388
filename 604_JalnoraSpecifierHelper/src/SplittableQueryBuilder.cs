/*
 * Builds a SQL string while recording break points, and moves finished chunks into a queue once
 * the text grows past SplittableCount (8192 characters by default). Splittable marks the current
 * length as a break point. Each append first checks whether the text is over the limit and, if a
 * break point is set, queues everything before it and keeps the rest. NextString flushes the
 * remaining text and hands out the chunks in order, while ToString joins the queue and the pending
 * text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jalnora.Specifier.Helper
{
    public class SplittableQueryBuilder
    {
        private StringBuilder splittableText;
        private Queue<string> splittableQueue;
        public int SplittableCount { get; set; } = 8 * 1024;
        /// <summary>
        /// -1 means no break point is marked; the check also ignores 0 because it requires
        /// splittableMinimum &gt; 0.
        /// </summary>
        private int splittableMinimum = -1;

        public SplittableQueryBuilder()
        {
            Reset();
        }

        /// <summary>
        /// The copy takes the queue and the text but not splittableMinimum or SplittableCount, so
        /// it starts with no break point and the default limit.
        /// </summary>
        public SplittableQueryBuilder(SplittableQueryBuilder value)
        {
            splittableQueue = new Queue<string>(value.splittableQueue);
            splittableText = new StringBuilder(value.splittableText.ToString());
        }

        public SplittableQueryBuilder(string value) : this()
        {
            // The whole initial string is one unit, and its end is marked as a break point.
            AppendNoSplit(value).Splittable();
        }

        public SplittableQueryBuilder AppendNoSplit(string value)
        {
            CheckSplittable();
            splittableText.Append(value);

            return this;
        }

        public SplittableQueryBuilder AppendNoSplit(StringBuilder value)
        {
            CheckSplittable();
            splittableText.Append(value);

            return this;
        }

        public SplittableQueryBuilder AppendNoSplit(char value, int repeatCount)
        {
            CheckSplittable();
            splittableText.Append(value, repeatCount);

            return this;
        }

        public SplittableQueryBuilder Append(string value)
        {
            // A break point is marked before the value, so a split can fall just ahead of it.
            return Splittable().AppendNoSplit(value);
        }

        public SplittableQueryBuilder Splittable()
        {
            splittableMinimum = splittableText.Length;

            return CheckSplittable();
        }

        private SplittableQueryBuilder CheckSplittable()
        {
            // Example: limit 8192, break point at 8000, text at 8300; the first 8000 characters
            // are queued and the 300-character tail is kept. Because the check runs before each
            // append, the text can exceed the limit until the next check.
            if (splittableMinimum > 0 && splittableText.Length > SplittableCount)
            {
                StringBuilder stringNewBuilder;
                if (splittableText.Length > splittableMinimum)
                {
                    stringNewBuilder = new StringBuilder(splittableText.ToString().Substring(splittableMinimum));
                    splittableText = new StringBuilder(splittableText.ToString().Substring(0, splittableMinimum));
                }
                else
                {
                    stringNewBuilder = new StringBuilder();
                }

                splittableQueue.Enqueue(splittableText.ToString());
                splittableText = stringNewBuilder;
                splittableMinimum = -1;
            }

            return this;
        }

        public override string ToString()
        {
            return string.Join(string.Empty, splittableQueue) + splittableText;
        }

        public string NextString()
        {
            // Pending text is queued first, so the remainder comes out as the final piece; null is
            // returned once nothing is left.
            if (splittableText.Length != 0)
            {
                splittableQueue.Enqueue(splittableText.ToString());
                splittableText = new StringBuilder();
            }
            if (splittableQueue.Count <= 0)
            {
                return null;
            }
            else
            {
                return splittableQueue.Dequeue();
            }
        }

        public bool HasMore {
            get {
                return splittableQueue.Count > 0;
            }
        }

        public bool NeedSplit
        {
            get
            {
                // True when there are at least two pieces in all: two queued, or one queued plus
                // pending text.
                return splittableQueue.Count > 1 || (splittableQueue.Count == 1 && splittableText.Length > 0);
            }
        }

        public bool ShouldSplit
        {
            get
            {
                // Looks only at pending text, which can exceed the limit when no break point was
                // marked in it.
                return splittableText.Length > SplittableCount;
            }
        }

        /// <summary>
        /// Clears the text and the queue but leaves splittableMinimum as it was.
        /// </summary>
        internal SplittableQueryBuilder Reset()
        {
            this.splittableText = new StringBuilder();
            this.splittableQueue = new Queue<string>();

            return this;
        }
    }
}
