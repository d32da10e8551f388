/*
 * Carries one product license's figures: product id and version, status, type and run level,
 * counts of copies, nominated users and unassigned copies, a start and end date, and allowed and
 * used days and runs. Each value sits in a private field behind a virtual property with a plain
 * getter and setter. Nothing checks ranges or ties the values together.
 */
using System;

namespace GXflow.Protection
{
	public class LicenseInfo
	{

        private int productId =      0;
        private int productVersion = 0;
        /// <summary>
        /// Status alone starts at 1; every other numeric field starts at 0.
        /// </summary>
        private short status =       1;
        private short type =         0;
        private short runLevel =     0;
        private int copies =         0;
        private int nominatedUsersCount  = 0;
        private int unassignedCopies = 0;
        /// <summary>
        /// Both dates default to DateTime.MinValue until a caller sets them.
        /// </summary>
        private DateTime startDate = DateTime.MinValue;
        private DateTime endDate =   DateTime.MinValue;
        private int days =           0;
        private int usedDays =       0;
        private int runs =           0;
        private int usedRuns =       0;
        
        /// <summary>
        /// The properties are virtual so a subclass can override them; the base versions only read
        /// and write the backing field.
        /// </summary>
        public virtual int ProductId                          { get => productId;          set => productId = value; }
        public virtual int ProductVersion                     { get => productVersion;     set => productVersion = value; }
        public virtual short Status                           { get => status;             set => status = value; }
        public virtual short Type                             { get => type;               set => type = value; }
        public virtual short RunLevel                         { get => runLevel;           set => runLevel = value; }
        public virtual int Copies                             { get => copies;             set => copies = value; }
        public virtual int NominatedUsersCount                { get => nominatedUsersCount;set => nominatedUsersCount = value; }
        public virtual int UnassignedCopies                   { get => unassignedCopies;   set => unassignedCopies = value; }
        public virtual DateTime StartDate                     { get => startDate;          set => startDate = value; }
        public virtual DateTime EndDate                       { get => endDate;            set => endDate = value; }
        public virtual int Days                               { get => days;               set => days = value; }
        public virtual int UsedDays                           { get => usedDays;           set => usedDays = value; }
        public virtual int Runs                               { get => runs;               set => runs = value; }
        public virtual int UsedRuns                           { get => usedRuns;           set => usedRuns = value; }
    }
}
