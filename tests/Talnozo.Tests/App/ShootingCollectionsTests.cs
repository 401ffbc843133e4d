using Microsoft.EntityFrameworkCore;
using Talnozo.Contracts.ViewModels;
using Talnozo.Helpers;
using Talnozo.Model.PhotoModel;
using Talnozo.Model.SchoolModel;

namespace Talnozo.Tests.App;

/// <summary>
/// The shooting detail's observable lists (app Helpers, compiled in): what the page adds or removes is saved
/// </summary>
public class ShootingCollectionsTests
{
    private sealed record Vm<T>(T Model) : IViewModel<T>;

    private static Task<Shooting> LoadAsync(Core.Contexts.TalnozoContext context) =>
        context.Shootings.Include(s => s.Photographers).Include(s => s.Groups).ThenInclude(g => g.Students).ThenInclude(s => s.Photos)
               .AsSplitQuery().SingleAsync();

    [Fact]
    public async Task EditsThroughTheDecorators_AreSaved()
    {
        using var folder = new TempFolder();
        var dialogs = new FakeDialogService { DefaultAnswer = Core.Contracts.Services.DialogServiceResponse.No }; // a failed save returns instead of retrying
        var (data, _) = await TestDatabase.CreateReadyAsync(folder, dialogs);
        var context = await data.CreateDbContextAsync();
        context.Add(new Shooting { RootDirectory = folder.Directory, Groups = { new Group { Name = "#1", Students = { new Student { Name = "#1" } } } } });
        context.Add(new Photographer { Name = "Anne" });
        await context.SaveChangesAsync();

        // As the detail page: a new context, the lists decorated, edits through them, then DataService saves
        context = await data.CreateDbContextAsync();
        var shooting = await LoadAsync(context);
        var photographers = new ObservableCollectionDecorator<Photographer>();
        var groups = new ViewModelObservableCollectionDecorator<Group, Vm<Group>>();
        var students = new ViewModelObservableCollectionDecorator<Student, Vm<Student>>();
        photographers.ChangeCollection(shooting.Photographers);
        groups.ChangeCollection(shooting.Groups);
        ((System.Collections.IList)photographers).Add("Anne"); // typed text of the TokenizingTextBox: not a photographer
        photographers.Add(await context.Photographers.SingleAsync());
        groups.Add(new Vm<Group>(new Group { Name = "#2" }));
        students.ChangeCollection(groups[1].Model.Students);
        var photo = new Photo(new FileInfo(folder.Path("p", "a.jpg")), shooting) { ThumbnailTargetSize = new PhotoSize(400, 600), Size = new PhotoSize(4, 3) }; // Size: as its thumbnail sets it
        students.Add(new Vm<Student>(new Student { Name = "#1", Photos = { photo } }));
        students.ChangeCollection(groups[0].Model.Students);
        data.RemoveItem(students[0].Model);
        students.RemoveAt(0);
        Assert.True(await data.SaveDataAsync());

        var saved = await LoadAsync(await data.CreateDbContextAsync());
        Assert.Equal("Anne", Assert.Single(saved.Photographers).Name);
        Assert.Equal(new[] { "#1", "#2" }, saved.Groups.OrderBy(g => g.Name).Select(g => g.Name));
        Assert.Empty(saved.Groups.Single(g => g.Name == "#1").Students);
        var student = Assert.Single(saved.Groups.Single(g => g.Name == "#2").Students);
        Assert.Equal(Path.Combine("p", "a.jpg"), Assert.Single(student.Photos).RelativeFullName);
        data.Dispose();
    }

    [Theory]
    [InlineData(new[] { 3, 0, 1, 2, 0 }, new[] { 1, 2, 3, 0, 0 })]
    [InlineData(new[] { 0, 5 }, new[] { 5, 0 })]
    public void ProductOrder_SortsZeroLast(int[] orders, int[] expected)
    {
        var sorted = orders.Cast<object>().ToList();
        sorted.Sort(new IntComparerWithZeroJoker().Compare);
        Assert.Equal(expected.Cast<object>(), sorted);
    }
}
