/*
 * Lists photographers from the database, ordered by name, and exposes each one's short and full
 * name for editing. Every edit is written through the base class's model property helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using CommunityToolkit.Mvvm.ComponentModel;

using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

using Talnozo.Core.Contexts;
using Talnozo.Core.Contracts.Services;
using Talnozo.Model.PhotoModel;
using Talnozo.ViewModels.Abstracts;

namespace Talnozo.ViewModels
{
    public class PhotographerItemViewModel : ListDetailItemViewModelBase<Photographer>
    {
        public PhotographerItemViewModel(Photographer model, ListDetailViewModelBase<Photographer> masterViewModel) : base(model, masterViewModel)
        {
        }

        public string ShortName
        {
            get => Model.ShortName;
            set => SetModelProperty(Model.ShortName, value, (m, v) => m.ShortName = v);
        }

        public string Name
        {
            get => Model.Name;
            set => SetModelProperty(Model.Name, value, (m, v) => m.Name = v);
        }
    }

    public class PhotographerViewModel : ListDetailViewModelBase<Photographer>
    {
        public PhotographerViewModel(ILogger<PhotographerViewModel> logger, IDataService dataService) : base(logger, dataService)
        {
        }

        protected override void CreateItem(TalnozoContext context)
        {
            Photographer photographer = new() { };
            PhotographerItemViewModel photographerVM = new(photographer, this);
            Items.Add(photographerVM);
            // The blank photographer is shown and selected right away. It is added to the context
            // only after that, so Entity Framework tracks it as new and inserts it when the
            // context's changes are saved.
            Selected = photographerVM;

            context.Photographers.Add(photographer);
        }

        protected override async Task LoadDataAsync(TalnozoContext context)
        {
            // The selection is captured by id before the list is rebuilt, because the reload
            // creates new view model instances. If the photographer no longer exists, the
            // selection becomes null.
            int? selectedId = Selected?.Id;
            List<PhotographerItemViewModel> photographers = (await context.Photographers.OrderBy(p => p.Name).ToListAsync()).Select(p => new PhotographerItemViewModel(p, this)).ToList();
            Items.Clear();
            foreach (PhotographerItemViewModel pVm in photographers)
            {
                Items.Add(pVm);
            }

            if (selectedId is not null)
            {
                Selected = photographers.FirstOrDefault(vm => vm.Id == selectedId);
            }
        }
    }
}
