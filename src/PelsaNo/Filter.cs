/*
 * Tests files on disk or ZIP archive entries against a byte-size condition. SelectionCriterion is
 * the base, with one Evaluate overload for a path and one for a ZipEntry. SizeCriterion sends both
 * overloads to one shared comparison: a path is measured by its length on disk, an entry by its
 * uncompressed size.
 */
namespace PelsaNo
{
    using System;
    using System.Text;
    using System.IO;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Ionic.Zip;

    internal abstract class SelectionCriterion
    {
        internal virtual bool Verbose { get; set; }

        internal abstract bool Evaluate(string filename);
        internal abstract bool Evaluate(ZipEntry entry);

        /// <summary>
        /// The method is marked Conditional on the SelectorTrace symbol, so calls to it, including
        /// the evaluation of their arguments, are removed from builds that don't define that
        /// symbol. Its body is empty in any case.
        /// </summary>
        [Conditional("SelectorTrace")]
        protected static void CriterionTrace(String format, params object[] args)
        {
        }
    }

    internal class SizeCriterion : SelectionCriterion
    {
        internal ComparisonOperator Operator;
        internal Int64 Size;

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("size ")
              .Append(EnumUtil.GetDescription(Operator))
              .Append(" ")
              .Append(Size.ToString());
            return sb.ToString();
        }

        internal override bool Evaluate(string filename)
        {
            // FileInfo.Length throws when the path does not exist, so a missing file raises an
            // exception instead of returning false.
            System.IO.FileInfo fi = new System.IO.FileInfo(filename);
            return _Evaluate(fi.Length);
        }

        /// <summary>
        /// The measured length is on the left and Size is on the right. For example, GreaterThan
        /// with Size 1000 accepts 1001 but rejects 1000.
        /// </summary>
        private bool _Evaluate(Int64 Length)
        {
            bool result = false;
            switch (Operator)
            {
                case ComparisonOperator.GreaterThanOrEqualTo:
                    result = (Length >= Size);
                    break;
                case ComparisonOperator.GreaterThan:
                    result = (Length > Size);
                    break;
                case ComparisonOperator.LesserThanOrEqualTo:
                    result = (Length <= Size);
                    break;
                case ComparisonOperator.LesserThan:
                    result = (Length < Size);
                    break;
                case ComparisonOperator.EqualTo:
                    result = (Length == Size);
                    break;
                case ComparisonOperator.NotEqualTo:
                    result = (Length != Size);
                    break;
                // An Operator value outside the six handled cases throws instead of quietly
                // returning false.
                default:
                    throw new ArgumentException("Operator");
            }
            return result;
        }

        internal override bool Evaluate(ZipEntry entry)
        {
            // An entry is matched by its expanded length, not by the number of compressed bytes it
            // occupies in the archive.
            return _Evaluate(entry.UncompressedSize);
        }
    }
}
