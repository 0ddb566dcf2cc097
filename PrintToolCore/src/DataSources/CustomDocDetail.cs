/*
 * Provides a fixed set of thirty-five numbered custom columns for a document detail: CustomCol1 to
 * CustomCol30 hold strings and CustomCol31 to CustomCol35 hold DateTime values. Each property
 * wraps its own private field with no validation, so data is placed by column number and read back
 * unchanged. No indexer or collection sits behind the columns, so reaching one by number means
 * naming its property, and adding a column means adding another field and property pair.
 */
using System;

namespace PrintToolCore.DataSources
{
    public class CustomDocDetail
    {
        /// <summary>
        /// String columns start as null, and an empty string is stored as given, so a reader that
        /// treats both as blank has to check for each.
        /// </summary>
        private string customCol1;
        public string CustomCol1
        {
            get { return customCol1; }
            set { customCol1 = value; }
        }
        private string customCol2;
        public string CustomCol2
        {
            get { return customCol2; }
            set { customCol2 = value; }
        }
        private string customCol3;
        public string CustomCol3
        {
            get { return customCol3; }
            set { customCol3 = value; }
        }
        private string customCol4;
        public string CustomCol4
        {
            get { return customCol4; }
            set { customCol4 = value; }
        }
        private string customCol5;
        public string CustomCol5
        {
            get { return customCol5; }
            set { customCol5 = value; }
        }
        private string customCol6;
        public string CustomCol6
        {
            get { return customCol6; }
            set { customCol6 = value; }
        }
        private string customCol7;
        public string CustomCol7
        {
            get { return customCol7; }
            set { customCol7 = value; }
        }
        private string customCol8;
        public string CustomCol8
        {
            get { return customCol8; }
            set { customCol8 = value; }
        }
        private string customCol9;
        public string CustomCol9
        {
            get { return customCol9; }
            set { customCol9 = value; }
        }
        /// <summary>
        /// Column numbers carry no type in the name: columns 1 to 30 are strings whatever text they
        /// hold, so dates or amounts placed here stay text and are never parsed.
        /// </summary>
        private string customCol10;
        public string CustomCol10
        {
            get { return customCol10; }
            set { customCol10 = value; }
        }
        private string customCol11;
        public string CustomCol11
        {
            get { return customCol11; }
            set { customCol11 = value; }
        }
        private string customCol12;
        public string CustomCol12
        {
            get { return customCol12; }
            set { customCol12 = value; }
        }
        private string customCol13;
        public string CustomCol13
        {
            get { return customCol13; }
            set { customCol13 = value; }
        }
        private string customCol14;
        public string CustomCol14
        {
            get { return customCol14; }
            set { customCol14 = value; }
        }
        private string customCol15;
        public string CustomCol15
        {
            get { return customCol15; }
            set { customCol15 = value; }
        }
        private string customCol16;
        public string CustomCol16
        {
            get { return customCol16; }
            set { customCol16 = value; }
        }
        private string customCol17;
        public string CustomCol17
        {
            get { return customCol17; }
            set { customCol17 = value; }
        }
        private string customCol18;
        public string CustomCol18
        {
            get { return customCol18; }
            set { customCol18 = value; }
        }
        private string customCol19;
        public string CustomCol19
        {
            get { return customCol19; }
            set { customCol19 = value; }
        }
        private string customCol20;
        public string CustomCol20
        {
            get { return customCol20; }
            set { customCol20 = value; }
        }
        private string customCol21;
        public string CustomCol21
        {
            get { return customCol21; }
            set { customCol21 = value; }
        }
        private string customCol22;
        public string CustomCol22
        {
            get { return customCol22; }
            set { customCol22 = value; }
        }
        private string customCol23;
        public string CustomCol23
        {
            get { return customCol23; }
            set { customCol23 = value; }
        }
        private string customCol24;
        public string CustomCol24
        {
            get { return customCol24; }
            set { customCol24 = value; }
        }
        private string customCol25;
        public string CustomCol25
        {
            get { return customCol25; }
            set { customCol25 = value; }
        }
        private string customCol26;
        public string CustomCol26
        {
            get { return customCol26; }
            set { customCol26 = value; }
        }
        private string customCol27;
        public string CustomCol27
        {
            get { return customCol27; }
            set { customCol27 = value; }
        }
        private string customCol28;
        public string CustomCol28
        {
            get { return customCol28; }
            set { customCol28 = value; }
        }
        private string customCol29;
        public string CustomCol29
        {
            get { return customCol29; }
            set { customCol29 = value; }
        }
        /// <summary>
        /// CustomCol30 is the last string column; the type switches to DateTime at CustomCol31.
        /// </summary>
        private string customCol30;
        public string CustomCol30
        {
            get { return customCol30; }
            set { customCol30 = value; }
        }
        /// <summary>
        /// DateTime is a value type, so this column can never be null: until assigned it reads as
        /// default(DateTime), which equals DateTime.MinValue with Kind Unspecified, and a reader
        /// cannot tell an unset column from one set to that value.
        /// </summary>
        private DateTime customCol31;
        public DateTime CustomCol31
        {
            get { return customCol31; }
            // The setter keeps the value's Kind as given, with no conversion between local time
            // and UTC.
            set { customCol31 = value; }
        }
        private DateTime customCol32;
        public DateTime CustomCol32
        {
            get { return customCol32; }
            set { customCol32 = value; }
        }
        /// <summary>
        /// CustomCol33 follows the same rule as CustomCol31: it is not nullable and defaults to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime customCol33;
        public DateTime CustomCol33
        {
            get { return customCol33; }
            set { customCol33 = value; }
        }
        private DateTime customCol34;
        public DateTime CustomCol34
        {
            get { return customCol34; }
            set { customCol34 = value; }
        }
        /// <summary>
        /// CustomCol35 is the last column; a sixth date column would need its own field and
        /// property, because nothing here is generated from a list.
        /// </summary>
        private DateTime customCol35;
        public DateTime CustomCol35
        {
            get { return customCol35; }
            set { customCol35 = value; }
        }
    }
}
