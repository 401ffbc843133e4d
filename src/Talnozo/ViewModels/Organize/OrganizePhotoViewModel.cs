/*
 * Splits photos picked through a file dialog into numbered groups. Group photos are dealt out in
 * fixed-size batches, one batch per group. Student photos are cut into runs of consecutive file
 * numbers, one run per group. Both paths share the Groups collection, add groups by index when
 * needed, and end by dropping any group left with neither kind of photo. A second view model
 * organises nothing: it adds the newly picked files to the photos a group's students already have
 * and reports how many whole students they fill.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using Microsoft.UI.Xaml;

using Talnozo.Contracts.ViewModels;
using Talnozo.Core.Contracts.Services;
using Talnozo.Helpers;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SchoolModel;

using Group = Talnozo.Model.SchoolModel.Group;

namespace Talnozo.ViewModels
{
    public class OrganizePhotoViewModel : ObservableRecipient
    {
        private readonly IDialogService _dialogService;

        public IRelayCommand AddGroupCommand => _addGroupCommand ?? (_addGroupCommand = new RelayCommand(AddGroup));
        public IRelayCommand ReOrganizeGroupPhotoCommand => _reOrganizeGroupPhotoCommand ?? (_reOrganizeGroupPhotoCommand = new RelayCommand(ReOrganizeGroupPhoto));
        public IAsyncRelayCommand SelectGroupPhotoCommand => _selectGroupPhotoCommand ?? (_selectGroupPhotoCommand = new AsyncRelayCommand(SelectGroupPhoto));

        public IAsyncRelayCommand SelectStudentPhotoCommand => _selectStudentPhotoCommand ?? (_selectStudentPhotoCommand = new AsyncRelayCommand(SelectStudentPhoto));

        private IRelayCommand? _addGroupCommand;
        private IRelayCommand? _reOrganizeGroupPhotoCommand;
        private IAsyncRelayCommand? _selectGroupPhotoCommand;
        private IAsyncRelayCommand? _selectStudentPhotoCommand;

        /// <summary>
        /// Both lists are rebuilt on every read and no change is announced for them, so a binding
        /// sees new content only when it reads them again.
        /// </summary>
        public List<Photo> AllGroupPhotos => Groups.SelectMany(g => g.GroupPhotos).ToList();
        public List<StudentGroup> AllStudentPhotos => Groups.SelectMany(g => g.StudentGroups).ToList();

        public ObservableCollection<OrganizeGroup> Groups
        {
            get => _groups;
            set => SetProperty(ref _groups, value, nameof(Groups));
        }

        private int _nbPhotoPerGroup = 2;
        public int NbPhotoPerGroup
        {
            get => _nbPhotoPerGroup;
            set
            {
                // Changing the batch size at once redistributes the existing group photos;
                // SetProperty returns false for an unchanged value, so setting the same number
                // does nothing.
                if (SetProperty(ref _nbPhotoPerGroup, value, nameof(NbPhotoPerGroup)))
                {
                    ReOrganizeGroupPhoto();
                }
            }
        }

        private int _nbPhotoPerStudent = 6;
        public int NbPhotoPerStudent
        {
            get => _nbPhotoPerStudent;
            set => SetProperty(ref _nbPhotoPerStudent, value, nameof(NbPhotoPerStudent));
        }

        public Shooting Shooting { get; set; }

        private ObservableCollection<OrganizeGroup> _groups = new();

        public OrganizePhotoViewModel(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        /// <summary>
        /// Each name is keyed by its first run of digits, which must be at least three long; a name
        /// whose first digit run is shorter or absent joins no series. Photos are sorted by that
        /// number and split wherever the sequence skips a value, while an equal number stays in the
        /// current series. Example: 100, 101, 102, 105 gives [100, 101, 102] and [105]. An empty
        /// input gives an empty result.
        /// </summary>
        public static IList<IList<Photo>> FindSeries(IList<Photo> photos)
        {
            List<KeyValuePair<int, Photo>> index = new List<KeyValuePair<int, Photo>>();
            Regex regex = new Regex(@"^\D*(\d{3,})\D*", RegexOptions.Compiled);

            foreach (Photo p in photos)
            {
                Match match = regex.Match(p.Name);
                if (!match.Success) continue; // no number, in no series
                // Leading zeros are dropped here, so 0042 and 042 both become 42 and land in the
                // same place of the sequence.
                int i = int.Parse(match.Groups[1].Value);
                index.Add(new(i, p));
            }

            IList<IList<Photo>> res = new List<IList<Photo>>();
            IList<Photo> current = new List<Photo>();

            // Starts at -2 so the first check increments it to -1, which no parsed number can
            // equal; the first photo therefore always opens a new series, and the initial empty
            // list is never returned.
            int compa = -2;
            foreach ((int number, Photo photo) in index.OrderBy(e => e.Key))
            {
                // The equality test runs first, so compa is only incremented for a new number. A
                // duplicate joins the series without advancing it, and a gap resets compa to the
                // number that opened the new series.
                if (number == compa || ++compa == number)
                {
                    current.Add(photo);
                }
                else
                {
                    current = new List<Photo> { photo };
                    res.Add(current);
                    compa = number;
                }
            }

            return res;
        }

        public void ReOrganizeGroupPhoto()
        {
            // The photos are copied into a list before OrganizeGroupPhoto clears every group;
            // otherwise the lazy query would read collections that are already empty.
            List<Photo> photos = Groups.SelectMany(g => g.GroupPhotos).ToList();
            OrganizeGroupPhoto(photos);
        }

        private void AddGroup()
        {
            Groups.Add(new OrganizeGroup());
        }

        private void CleanGroup()
        {
            // The matches are copied to a list first so that Groups can be modified while they are
            // removed.
            Groups.Where(g => !g.GroupPhotos.Any() && !g.StudentGroups.Any()).ToList().ForEach(g =>
            {
                Groups.Remove(g);
            });
        }

        /// <summary>
        /// Clears every group's photos, then deals the list out in order, NbPhotoPerGroup to a
        /// group, adding groups at the end when there are too few; groups left empty are removed
        /// afterwards. Example: 5 photos at 2 per group gives ceil(5 / 2) = 3 groups holding 2, 2
        /// and 1 photos.
        /// </summary>
        private void OrganizeGroupPhoto(List<Photo> photos)
        {
            Groups.ToList().ForEach(g => g.GroupPhotos.Clear());
            int nbGroup = (int)Math.Ceiling((double)photos.Count / NbPhotoPerGroup);
            for (int i = 0; i < nbGroup; i++)
            {
                if (Groups.Count <= i)
                {
                    Groups.Add(new OrganizeGroup());
                }
                // Only the last batch can be shorter: for i = 2 in that example, min(5 - 4, 2) = 1
                // photo taken from index 4.
                int nbPhoto = Math.Min(photos.Count - (i * NbPhotoPerGroup), NbPhotoPerGroup);
                Groups[i].GroupPhotos.Replace(photos.GetRange(i * NbPhotoPerGroup, nbPhoto));
            }

            CleanGroup();
        }

        private async Task SelectGroupPhoto()
        {
            // A batch size of zero returns before the dialog opens, so the division in
            // OrganizeGroupPhoto is never reached with zero from here.
            if (NbPhotoPerGroup == 0)
            {
                return;
            }

            IEnumerable<FileInfo> files = await _dialogService.OpenFilesDialogAsync(Shooting.RootDirectory);
            if (!files.Any())
            {
                return;
            }

            // Thumbnail size and rotation come from GroupViewModel's static settings, while
            // student photos use those of StudentViewModel.
            List<Photo> photos = files.Select(f => new Photo(f, Shooting) { ThumbnailTargetSize = GroupViewModel.PhotoSize, ThumbnailRotationMode = GroupViewModel.RotationMode }).ToList();
            OrganizeGroupPhoto(photos);
        }

        private async Task SelectStudentPhoto()
        {
            if (NbPhotoPerStudent == 0)
            {
                return;
            }

            IEnumerable<FileInfo> files = await _dialogService.OpenFilesDialogAsync(Shooting.RootDirectory);
            if (!files.Any())
            {
                return;
            }

            List<Photo> photos = files.Select(f => new Photo(f, Shooting) { ThumbnailTargetSize = StudentViewModel.PhotoSize, ThumbnailRotationMode = StudentViewModel.RotationMode }).ToList();
            // Series number i goes to the group at index i, so series 0 goes to the first group,
            // series 1 to the second, and so on. Group photos already in those groups stay
            // untouched.
            List<IList<Photo>> series = FindSeries(photos).ToList();

            // All earlier student series are cleared first, so a new selection replaces the old
            // one instead of adding to it.
            Groups.ToList().ForEach(g => g.StudentGroups.Clear());
            for (int i = 0; i < series.Count; i++)
            {
                if (Groups.Count <= i)
                {
                    Groups.Add(new OrganizeGroup());
                }

                Groups[i].StudentGroups.Add(new StudentGroup(series[i]));
            }

            CleanGroup();
        }
    }

    /// <summary>
    /// One run of consecutively numbered photos. ToString labels it by its first and last names and
    /// its size, for example IMG_0100-IMG_0102 (3). It relies on the list being non-empty, which
    /// every series from FindSeries is.
    /// </summary>
    public class StudentGroup : List<Photo>
    {
        public StudentGroup(IEnumerable<Photo> source) : base(source)
        {
        }

        public override string ToString()
        {
            return $"{this.First().NameWithoutExtension}-{this.Last().NameWithoutExtension} ({Count})";
        }
    }

    public class OrganizeStudentPhotoViewModel : ObservableRecipient
    {
        private readonly IDialogService _dialogService;

        public IAsyncRelayCommand SelectStudentPhotoCommand => _selectStudentPhotoCommand ?? (_selectStudentPhotoCommand = new AsyncRelayCommand(SelectStudentPhoto));

        private IAsyncRelayCommand? _selectStudentPhotoCommand;

        public ObservableCollection<FileInfo> NewFiles { get; set; } = new();

        public OrganizeStudentPhotoViewModel(IDialogService dialogService)
        {
            _dialogService = dialogService;
        }

        public Shooting Shooting { get; set; }
        private Group group;
        public Group Group
        {
            get => group;
            set
            {
                group = value;
                // Assigning null skips Calculate, so the previous summary text stays as it was.
                if (value is not null)
                {
                    Calculate();
                }
            }
        }

        private int _nbPhotoPerStudent = 6;
        public int NbPhotoPerStudent
        {
            get => _nbPhotoPerStudent;
            set
            {
                if (SetProperty(ref _nbPhotoPerStudent, value, nameof(NbPhotoPerStudent)))
                {
                    Calculate();
                }
            }
        }

        private string _studentCountString;
        public string StudentCountString
        {
            get => _studentCountString;
            set => SetProperty(ref _studentCountString, value, nameof(StudentCountString));
        }


        /// <summary>
        /// Adds the photos already attached to the group's students to the newly picked files, then
        /// splits the total into whole students and leftover photos. Example: 10 existing plus 5
        /// new is 15; at 6 per student that gives 15 / 6 = 2 students and 15 % 6 = 3 photos. It
        /// returns without changing the text when there is no group or the divisor is zero.
        /// </summary>
        private void Calculate()
        {
            if (Group is null || NbPhotoPerStudent == 0)
            {
                return;
            }

            int count = NewFiles.Count;
            int countCurrent = Group.Students.SelectMany(s => s.Photos).Count();

            int total = countCurrent + count;

            int student = total / NbPhotoPerStudent;
            int photo = total % NbPhotoPerStudent;

            StringBuilder builder = new();
            builder.Append($"Actuellement {countCurrent} photos.");

            builder.Append($"{Environment.NewLine}{count} photos supplémentaires sélectionnées.");

            builder.Append($"{Environment.NewLine}pour un total de {student} élèves + {photo} photos");

            StudentCountString = builder.ToString();
        }

        private async Task SelectStudentPhoto()
        {
            if (NbPhotoPerStudent == 0)
            {
                return;
            }

            IEnumerable<FileInfo> files = await _dialogService.OpenFilesDialogAsync(Shooting.RootDirectory);
            if (!files.Any())
            {
                return;
            }

            // The new selection replaces the previous one, so counts never build up across several
            // dialogs.
            NewFiles.Replace(files);

            Calculate();
        }
    }
}
