/*
 * Form model for the download folder; Required marks an empty value invalid in model state, while
 * the controller checks separately that the folder exists.
 */
using System.ComponentModel.DataAnnotations;

namespace MediaScraper.Dashboard.Models
{
	public class FolderConfigModel
	{
		private string _downloadFolder;
		[Display(Name = "Download folder", Description = "Folder for downloaded and extracted files")]
		[Required]
		public string DownloadFolder
		{
			get { return _downloadFolder; }
			set { _downloadFolder = value; }
		}
	}
}
