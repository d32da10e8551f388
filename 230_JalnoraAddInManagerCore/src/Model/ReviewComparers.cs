/*
 * Two Review comparers, by Rating and by Date, built like the add-in comparers. Each compares the
 * second review's value with the first's, which gives descending order, and AscOrder negates that
 * to give ascending order. If either argument is null, the result is 0.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.AddInManager.Core.Model
{
    public class ReviewRatingComparer : IComparer<Review>
    {
        #region Public properties

        public bool AscOrder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for ReviewRatingComparer
        /// </summary>
        /// <param name="ascOrder"></param>
        public ReviewRatingComparer(bool ascOrder)
        {
            this.AscOrder = ascOrder;
        }

        #endregion

        #region IComparer Members

        /// <summary>
        /// If review2 has the higher Rating, the result is positive and review2 sorts first;
        /// AscOrder true reverses this.
        /// </summary>
        public int Compare(Review review1, Review review2)
        {
            int result = 0;

            if (review1 != null && review2 != null)
                result = review2.Rating.CompareTo(review1.Rating);

            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }

    public class ReviewDateComparer : IComparer<Review>
    {
        #region Public properties

        public bool AscOrder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for ReviewDateComparer
        /// </summary>
        /// <param name="ascOrder"></param>
        public ReviewDateComparer(bool ascOrder)
        {
            this.AscOrder = ascOrder;
        }

        #endregion

        #region IComparer Members

        /// <summary>
        /// The greater Date sorts first by default; AscOrder true puts the earlier Date first.
        /// </summary>
        public int Compare(Review review1, Review review2)
        {
            int result = 0;

            if (review1 != null && review2 != null)
                result = review2.Date.CompareTo(review1.Date);

            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }
}
