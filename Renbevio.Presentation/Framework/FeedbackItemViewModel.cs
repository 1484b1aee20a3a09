/*
 * Base view model for one feedback entry, holding its id, name, description and child report
 * items. It toggles whether details are shown and, on the first read of IconPath, downloads the
 * icon from ImageUrl into the local Images folder for bindings to pick up.
 */
using Renbevio.Client.Transport;
using MvvmCross.Core.ViewModels;
using MvvmCross.Plugins.DownloadCache;
using MvvmCross.Plugins.File;
using MvvmCross.Platform;
using System.Collections.Generic;
using System.Windows.Input;

namespace Renbevio.Presentation.Framework
{
public abstract class FeedbackItemViewModel: BaseViewModel
{
	private bool _iconLoaded;
	private IMvxFileStore _fileStore;
        private string _iconPath=string.Empty;

    public FeedbackItemViewModel() {
        _fileStore = MvvmCross.Plugins.DownloadCache.MvxFileStoreHelper.SafeGetFileStore();
        // Details start collapsed.
        ShowDetails = false;
    }

    public string ImageUrl { get; set; }
		
    /// <summary>
    /// The first read starts a download and returns an empty path. When the download completes, the
    /// local path is stored and a change is raised so bindings read it again. Later reads start no
    /// download, and a failed download leaves the path empty.
    /// </summary>
    public string IconPath
    {
        get { 
            if(!_iconLoaded){
            _iconLoaded = true;
            // The file name comes from Name, so two items with the same name use the same file in
            // Images.
            string iconPath = _fileStore.PathCombine("Images", IconFileName(Name));
            string dir = _fileStore.NativePath(iconPath);
            // Any earlier copy is deleted so the downloader writes a fresh file.
            if (_fileStore.Exists(iconPath))
                _fileStore.DeleteFile(iconPath);
            _fileStore.EnsureFolderExists("Images");
            Mvx.Resolve<IMvxHttpFileDownloader>().RequestDownload(ImageUrl,dir , () =>
                {
                    _iconPath = dir;
                    RaisePropertyChanged(() => IconPath);
                }, (ex) =>
                {
                });
            }
            return _iconPath;
        }
    }

    /// <summary>
    /// Makes Name usable as one file name: '/', '\\' and ':' become '_', for example "a/b:c" gives
    /// "a_b_c". A null name becomes empty. A name made only of dots, such as "..", becomes "__" so
    /// it cannot refer to a directory.
    /// </summary>
    private static string IconFileName(string name)
    {
        var chars = (name ?? string.Empty).ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            if (chars[i] == '/' || chars[i] == '\\' || chars[i] == ':')
                chars[i] = '_';
        }
        var fileName = new string(chars);
        if (fileName.Trim('.').Length == 0)
            fileName = fileName.Replace('.', '_');
        return fileName;
    }

    public int Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }            
    public List<ReportItemViewModel> Items { get; set; }
    public bool ShowDetails { get; set; }
    /// <summary>
    /// A new command is built on each read. ShowDetails is a plain auto-property, so the change is
    /// raised by hand here.
    /// </summary>
    public ICommand ToggleDetails
    {
        get
        {
            return new MvxCommand(() =>
            {
                ShowDetails = !ShowDetails;
                RaisePropertyChanged(() => ShowDetails);
            });
        }
    }
    /// <summary>
    /// Unlike ToggleDetails, this flips the item passed as the command parameter, not this
    /// instance.
    /// </summary>
    public ICommand ToggleItem
    {
        get
        {
            return          new MvxCommand<FeedbackItemViewModel>(item =>
                {
                    item.ShowDetails = !item.ShowDetails;
                    item.RaisePropertyChanged(() => item.ShowDetails);
                }); 
        }
    }

}
}
