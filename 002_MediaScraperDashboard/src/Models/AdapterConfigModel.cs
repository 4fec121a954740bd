/*
 * Form model for the adapter panel: the required selected adapter posted back on save, and the
 * fixed list of choices the controller fills for the dropdown.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;

namespace MediaScraper.Dashboard.Models
{
	public class AdapterConfigModel
	{
		private AdapterModel _adapter;
		[Display(Name = "Profile", Description = "")]
		[Required]
		public AdapterModel SelectedAdapter
		{
			get { return _adapter; }
			set { _adapter = value; }
		}

		private List<SelectListItem> _adapters;
		public List<SelectListItem> Adapters
		{
			get { return _adapters; }
			set { _adapters = value; }
		}
	}
}
