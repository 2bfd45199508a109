/*
 * JTB stores a record of six values in private fields behind virtual properties, and its nested ID
 * class is the two-part key made from IDX and JTB_ID. ID writes the key as the two numbers joined
 * by a hyphen and reads that same text back in its string constructor, so ToString and the parser
 * must keep one format. Equals and GetHashCode both use exactly the two key fields, so equal keys
 * always hash alike.
 */
namespace Sysaza.Client.WinApp
{
    public partial class JTB
    {
        /// <summary>
        /// The properties below only pass values to and from these fields with no checks; MTB_ID is
        /// the only number that may be null.
        /// </summary>
        private long iDX;
        private long jTBID;
        private string jTBNAME;
        private string jTBSHORTNAME;
        private long? mTBID;
        private string jTBLOCATION;

        public virtual long IDX
        {
            get { return this.iDX; }
            set { this.iDX = value; }
        }

        public virtual long JTB_ID
        {
            get { return this.jTBID; }
            set { this.jTBID = value; }
        }

        public virtual string JTB_NAME
        {
            get { return this.jTBNAME; }
            set { this.jTBNAME = value; }
        }

        public virtual string JTB_SHORTNAME
        {
            get { return this.jTBSHORTNAME; }
            set { this.jTBSHORTNAME = value; }
        }

        public virtual long? MTB_ID
        {
            get { return this.mTBID; }
            set { this.mTBID = value; }
        }

        public virtual string JTB_LOCATION
        {
            get { return this.jTBLOCATION; }
            set { this.jTBLOCATION = value; }
        }

        public JTB() { }

        // Embedded class for managing object IDs
        public class ID : Telerik.OpenAccess.IObjectId
        {
            /// <summary>
            /// The two key parts; equality, hashing and text form depend on these alone.
            /// </summary>
            public long iDX;
            public long jTBID;
            public ID() { }
            public ID(string s)
            {
                int startField = 0;
                // Text before the first hyphen becomes iDX, so "7-42" yields 7 here; with no
                // hyphen IndexOf returns -1 and Substring throws.
                int index = s.IndexOf('-', startField);
                this.iDX = long.Parse(s.Substring(startField, index - startField));
                startField = index + 1;
                index = s.IndexOf('-', startField);
                // Everything after the first hyphen is parsed as jTBID, giving 42 for "7-42".
                this.jTBID = long.Parse(s.Substring(startField));
            }
            public override bool Equals(object o)
            {
                // The same reference matches at once; null or any other type fails the is test and
                // returns false.
                if ((object)this == o)
                    return true;
                if (!(o is Sysaza.Client.WinApp.JTB.ID))
                    return false;
                ID k = (ID)o;
                if (this.iDX != k.iDX)
                    return false;
                if (this.jTBID != k.jTBID)
                    return false;
                return true;
            }
            public override int GetHashCode()
            {
                int result = 0;
                // For iDX 2 and jTBID 3 this gives 2, then 29*2+3 = 61, since a small non-negative
                // long hashes to its own value.
                result = 29 * result + this.iDX.GetHashCode();
                result = 29 * result + this.jTBID.GetHashCode();
                return result;
            }
            public override string ToString()
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Produces the exact form the string constructor parses, such as "7-42".
                sb.Append(this.iDX).Append('-');
                sb.Append(this.jTBID);
                return sb.ToString();
            }
        }
    }
}
