using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Talnozo.Core.Contracts.Services
{
    /// <summary>
    /// Response of a dialog with callbacks
    /// </summary>
    public enum DialogServiceResponse
    {
        /// <summary>
        /// Cancel is the first member, so it is the default value (0): an unset response reads as
        /// Cancel, not No. Yes is 1 and No is 2, and reordering changes these values.
        /// </summary>
        Cancel,
        Yes,
        No
    }

    /// <summary>
    /// Dialog Service 
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Opens the Windows open file dialog.
        /// <para>The dialog appears on top of the application main window</para>
        /// </summary>
        /// <returns></returns>
        Task<FileInfo?> OpenFileDialogAsync(DirectoryInfo? defaultDirectory = null, IList<string>? extensions = null);
        /// <summary>
        /// Opens the Windows multiple files dialog.
        /// <para>The dialog appears on top of the application main window</para>
        /// </summary>
        /// <param name="defaultDirectory">The default directory where the dialog will be opened</param>;
        /// <param name="extensions">The extensions filters</param>;
        /// <returns></returns>
        Task<IEnumerable<FileInfo?>?> OpenFilesDialogAsync(DirectoryInfo? defaultDirectory = null, IList<string>? extensions = null);
        /// <summary>
        /// Opens the Windows folder dialog.
        /// <para>The dialog appears on top of the application main window</para>
        /// </summary>
        /// <returns></returns>
        Task<DirectoryInfo?> OpenDirectoryDialogAsync(DirectoryInfo? defaultDirectory = null);
        /// <summary>
        /// Opens a content dialog
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="V"></typeparam>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="returnCallback">Method when the user pressed the primary (OK) button of the dialog and return <typeparamref name="V"/> result. otherwise it returns null </param>
        /// <param name="isLocalized">True/False if the title is localized</param>
        /// <returns><typeparamref name="V"/></returns>
        Task<V?> ContentDialogAsync<T,V>(string title, T content, Func<T, V> returnCallback, bool isLocalized = false);
        /// <summary>
        /// This content dialog only informs the user about something (like an error)
        /// </summary>
        /// <param name="title">Title of the dialog</param>
        /// <param name="message">message inside the dialog</param>
        /// <param name="isLocalized">True/False if the title is localized</param>
        /// <returns></returns>
        Task InformAsync(string title, string message, bool isLocalized = false);

        /// <summary>
        /// This content dialog only ask to user to accept or deny something
        /// </summary>
        /// <param name="title">Title of the dialog</param>
        /// <param name="message">message inside the dialog</param>
        /// <param name="isLocalized">True/False if the title is localized</param>
        /// <returns></returns>
        Task<DialogServiceResponse> AskYesNoCancelAsync(string title, string message, bool isLocalized = false);

        /// <summary>
        /// This content dialog only ask to user to accept or deny something
        /// </summary>
        /// <param name="title">Title of the dialog</param>
        /// <param name="message">message inside the dialog</param>
        /// <param name="isLocalized">True/False if the title is localized</param>
        /// <returns></returns>
        Task<DialogServiceResponse> AskYesNoAsync(string title, string message, bool isLocalized = false);


        /// <summary>
        /// Opens the Windows Save file dialog.
        /// <para>The dialog appears on top of the application main window</para>
        /// </summary>
        /// <param name="defaultDirectory">The default directory where the dialog will be opened</param>;
        /// <param name="extensions">The extensions IList</param>;
        /// <returns></returns>
        Task<FileInfo?> SaveFileDialogAsync(DirectoryInfo? defaultDirectory = null, IDictionary<string, string>? extensions = null);
    }
}
