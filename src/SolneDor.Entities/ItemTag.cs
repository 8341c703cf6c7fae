/*
 * Pairs a tag key with its display text; both are settable strings with no checks, and they start
 * out null.
 */
namespace SolneDor.Entities
{
    using System;
    [Serializable()]
    public class ItemTag
    {
        private string _tag;
        private string _text;
        public string Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
        
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }
        
    }
}
