using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model.SchoolModel;
using Talnozo.ViewModels.Abstracts;

namespace Talnozo.ViewModels;
/// <summary>
/// Wraps one School and holds no copies of its own: every getter reads the model and every setter
/// writes through SetModelProperty.
/// </summary>
public class SchoolItemViewModel : ListDetailItemViewModelBase<School>
{
    public SchoolItemViewModel(School model, SchoolViewModel masterViewModel) : base(model, masterViewModel)
    {
    }

    /// <summary>
    /// The constructor only accepts a SchoolViewModel as master, so this cast holds for items built
    /// here.
    /// </summary>
    public override SchoolViewModel MasterViewModel => (SchoolViewModel)base.MasterViewModel;

    public string Name
    {
        get => Model.Name;
        set => SetModelProperty(Model.Name, value, (m, v) => m.Name = v);
    }

    public string City
    {
        get => Model.City;
        set => SetModelProperty(Model.City, value, (m, v) => m.City = v);
    }

    public string Address
    {
        get => Model.Address;
        set => SetModelProperty(Model.Address, value, (m, v) => m.Address = v);
    }

    public string PostalCode
    {
        get => Model.PostalCode;
        set => SetModelProperty(Model.PostalCode, value, (m, v) => m.PostalCode = v);
    }

    public string BillingName
    {
        get => Model.BillingName;
        set => SetModelProperty(Model.BillingName, value, (m, v) => m.BillingName = v);
    }

    public string? CheckReceiver
    {
        get => Model.CheckReceiver;
        set => SetModelProperty(Model.CheckReceiver, value, (m, v) => m.CheckReceiver = v);
    }

    public string? Email
    {
        get => Model.Email;
        set => SetModelProperty(Model.Email, value, (m, v) => m.Email = v);
    }

    public string? Comment
    {
        get => Model.Comment;
        set => SetModelProperty(Model.Comment, value, (m, v) => m.Comment = v);
    }

    public SchoolType? Type
    {
        get => Model.Type;
        set => SetModelProperty(Model.Type, value, (m, v) => m.Type = v);
    }
}

public class SchoolViewModel : ListDetailViewModelBase<School>
{
    private IList<SchoolType> _schoolTypes = new List<SchoolType>();
    /// <summary>
    /// The types a school may take, from the same context as the schools (the type picker selects among them)
    /// </summary>
    public IList<SchoolType> SchoolTypes
    {
        get => _schoolTypes;
        set => SetProperty(ref _schoolTypes, value);
    }

    public SchoolViewModel(ILogger<SchoolViewModel> logger, IDataService dataService) : base(logger, dataService)
    {
    }

    /// <summary>
    /// The new school is shown and selected first. Adding it to the context marks it for insertion
    /// on that context's next save.
    /// </summary>
    protected override void CreateItem(TalnozoContext context)
    {
        School school = new();
        SchoolItemViewModel schoolVM = new(school, this);
        Items.Add(schoolVM);
        Selected = schoolVM;

        context.Schools.Add(school);
    }

    protected override async Task LoadDataAsync(TalnozoContext context)
    {
        // Captured before Items is cleared, because the reload replaces every item view model and
        // the old Selected would point at a discarded one.
        int? selectedId = Selected?.Id;
        // Types first: the picker of the item shown must already hold the item's type
        SchoolTypes = await context.SchoolTypes.ToListAsync();
        // Type is included so the type picker can show the current value. The list is ordered by
        // city, then name.
        List<SchoolItemViewModel> schools = (await context.Schools.Include(s => s.Type).OrderBy(s => s.City).ThenBy(s => s.Name).ToListAsync())
            .Select(s => new SchoolItemViewModel(s, this)).ToList();
        Items.Clear();
        foreach (SchoolItemViewModel sVm in schools)
        {
            Items.Add(sVm);
        }

        if (selectedId is not null)
        {
            // Reselects by Id. If that school is gone, Selected becomes null.
            Selected = schools.FirstOrDefault(vm => vm.Id == selectedId);
        }
    }
}
