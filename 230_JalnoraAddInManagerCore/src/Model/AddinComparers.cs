/*
 * Six sort comparers for Addin lists, each comparing one field: name, author, rating, download
 * quantity, date or likes. Every Compare method works the same way. It compares the second
 * add-in's value with the first's, which gives descending order, and then negates the result when
 * AscOrder is true. A null on either side gives 0, so a null is treated as equal to anything.
 * AscOrder can be changed after construction to flip the order of an existing comparer.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.AddInManager.Core.Model
{
    public class AddinNameComparer: IComparer<Addin>
    {
        #region Public properties

        /// <summary>
        /// When false the comparer sorts descending; when true it sorts ascending.
        /// </summary>
        public bool AscOrder {get; set;}

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for AddinNameComparer
        /// </summary>
        /// <param name="asc"></param>
        public AddinNameComparer(bool asc)
        {
            this.AscOrder = asc;
        }

        #endregion

        #region IComparer Members

        /// <summary>
        /// Example: addin1 named "Alpha" and addin2 named "Beta" give "Beta".CompareTo("Alpha")
        /// &gt; 0, so Alpha sorts after Beta. With AscOrder true the sign flips and Alpha comes
        /// first.
        /// </summary>
        public int Compare(Addin addin1, Addin addin2)
        {
            int result = 0;

            // If either argument is null, result stays 0 and the pair counts as equal in both
            // orders.
            if (addin1 != null && addin2 != null)
                result = addin2.Name.CompareTo(addin1.Name);

            // Negating the reversed comparison is what turns the default descending order into
            // ascending.
            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }

    /// <summary>
    /// Same reversed-then-negated scheme as the name comparer, applied to Author.
    /// </summary>
    public class AddinAuthorComparer : IComparer<Addin>
    {
        #region Public properties

        public bool AscOrder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for AddinAuthorComparer
        /// </summary>
        /// <param name="asc"></param>
        public AddinAuthorComparer(bool asc)
        {
            this.AscOrder = asc;
        }

        #endregion

        #region IComparer Members

        public int Compare(Addin addin1, Addin addin2)
        {
            int result = 0;

            if (addin1 != null && addin2 != null)
                result = addin2.Author.CompareTo(addin1.Author);

            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }

    /// <summary>
    /// The greater Rating sorts first unless AscOrder is true.
    /// </summary>
    public class AddinRatingComparer : IComparer<Addin>
    {
        #region Public properties

        public bool AscOrder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for AddinRatingComparer
        /// </summary>
        /// <param name="asc"></param>
        public AddinRatingComparer(bool asc)
        {
            this.AscOrder = asc;
        }

        #endregion

        #region IComparer Members

        public int Compare(Addin addin1, Addin addin2)
        {
            int result = 0;

            if (addin1 != null && addin2 != null)
                result = addin2.Rating.CompareTo(addin1.Rating);

            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }

    /// <summary>
    /// The larger DownloadQty sorts first unless AscOrder is true.
    /// </summary>
    public class AddinDownloadQtyComparer : IComparer<Addin>
    {
        #region Public properties

        public bool AscOrder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for AddinDownloadQtyComparer
        /// </summary>
        /// <param name="asc"></param>
        public AddinDownloadQtyComparer(bool asc)
        {
            this.AscOrder = asc;
        }

        #endregion

        #region IComparer Members

        public int Compare(Addin addin1, Addin addin2)
        {
            int result = 0;

            if (addin1 != null && addin2 != null)
                result = addin2.DownloadQty.CompareTo(addin1.DownloadQty);

            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }

    /// <summary>
    /// The greater Date value sorts first unless AscOrder is true.
    /// </summary>
    public class AddinDateComparer : IComparer<Addin>
    {
        #region Public properties

        public bool AscOrder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for AddinDateComparer
        /// </summary>
        /// <param name="asc"></param>
        public AddinDateComparer(bool asc)
        {
            this.AscOrder = asc;
        }

        #endregion

        #region IComparer Members

        public int Compare(Addin addin1, Addin addin2)
        {
            int result = 0;

            if (addin1 != null && addin2 != null)
                result = addin2.Date.CompareTo(addin1.Date);

            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }

    /// <summary>
    /// Compares LikesQty; the greatest count sorts first unless AscOrder is true.
    /// </summary>
    public class AddinLikesComparer : IComparer<Addin>
    {
        #region Public properties

        public bool AscOrder { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for AddinLikesComparer
        /// </summary>
        /// <param name="asc"></param>
        public AddinLikesComparer(bool asc)
        {
            this.AscOrder = asc;
        }

        #endregion

        #region IComparer Members

        public int Compare(Addin addin1, Addin addin2)
        {
            int result = 0;

            if (addin1 != null && addin2 != null)
                result = addin2.LikesQty.CompareTo(addin1.LikesQty);

            if (this.AscOrder)
                return -result;
            else
                return result;
        }

        #endregion
    }
}
