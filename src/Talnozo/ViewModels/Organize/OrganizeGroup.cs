/*
 * Holds a named grouping for organizing photos: the group's own photos and its student groups,
 * both starting as empty observable collections for binding.
 */
using Talnozo.Model.PhotoModel;
using System.Collections.ObjectModel;

namespace Talnozo.ViewModels
{
    public class OrganizeGroup
    {
        public ObservableCollection<Photo> GroupPhotos { get; set; } = new();
        public ObservableCollection<StudentGroup> StudentGroups { get; set; } = new();

        private string name;

        public OrganizeGroup()
        {

        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
    }

}
