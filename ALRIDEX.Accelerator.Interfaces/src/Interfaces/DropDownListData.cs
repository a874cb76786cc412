/*
 * DropDownListData is a display text paired with a value, plus an integer Info, and Value is
 * stored as a string even when an integer is passed in. Equality, hash code and ordering use Value
 * alone, so two entries with the same value but different text or Info are equal. The == operator
 * handles null on either side, and != is defined as its negation.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace ALRIDEX.Accelerator.Interfaces
{
    [Serializable]
    [ServiceContract(Namespace = "http://vendor.example/enterprisevault/accelerators")]
    [DataContract]
    public class DropDownListData : IComparable<DropDownListData>, IEquatable<DropDownListData>
    {

        public DropDownListData(string text, int value)
        {
            // The integer is kept in its string form, and Info defaults to 0 in both two-argument
            // constructors.
            this.Value = value.ToString();
            this.Text = text;
            this.Info = 0;
        }

        public DropDownListData(string text, int value,int info)
        {
            this.Value = value.ToString();
            this.Text = text;
            this.Info = info;
        }

        public DropDownListData(string text, string value, int info)
        {
            this.Value = value;
            this.Text = text;
            this.Info = info;
        }

        public DropDownListData(string text, string value)
        {
            this.Value = value;
            this.Text = text;
            this.Info = 0;
        }

        public int CompareTo(DropDownListData other)
        {
            // Values are compared as strings, not numbers, so "10" sorts before "9"; a null Value
            // on this instance throws.
            return this.Value.CompareTo(other.Value);
        }



        #region Override methods/Operators

        public override int GetHashCode()
        {

            // Uses Value only, matching equality, so equal entries have the same hash code.
            return (this.Value ?? string.Empty).GetHashCode();
        }

        public bool Equals(DropDownListData other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            // String == is ordinal and case-sensitive, and two entries whose Values are both null
            // are equal.
            if (this.Value == other.Value)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                // object.Equals with null compares references, so this returns false.
                return base.Equals(obj);
            }

            if (!(obj is DropDownListData))
            {
                // Comparing against any other type returns false.
                return false;
            }
            else
            {
                return this.Equals(obj as DropDownListData);
            }
        }

    
   


        public static bool operator ==(DropDownListData p1, DropDownListData p2)
        {
            if (ReferenceEquals(p1, null))
            {
                // Two null references are equal; a null left side never equals a non-null right
                // side.
                return ReferenceEquals(p2, null);
            }
            // When only p2 is null, Equals returns false.
            return (p1.Equals(p2));
        }

        public static bool operator !=(DropDownListData p1, DropDownListData p2)
        {
            return !(p1 == p2);
        }
        #endregion

        public string Value
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// Info is not part of equality, hashing or ordering.
        /// </summary>
        public int Info
        {
            get;
            set;
        }

    }
}
