/*
 * Describes a category by id and name, with a list of tags that belong to it.
 */
namespace SolneDor.Entities
{
    using System;
    using System.Collections.Generic;
    
    [Serializable()]
    public class Category
    {
        private string _id;

        private string _name;

        private List<ItemTag> _availableTags;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public List<ItemTag> AvailableTags
        {
            get { return _availableTags; }
            // The setter keeps the caller's list itself, so later changes to it show through;
            // nothing assigns a default, so the list starts out null.
            set { _availableTags = value; }
        }
    }
}
