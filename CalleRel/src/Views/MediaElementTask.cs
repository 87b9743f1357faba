/*
 * Loads media items of one subcategory page by page and collects them as MediaElement wrappers in
 * a single observable collection. updateElements resets paging, clears the collection and loads
 * page one. newPage advances the page and appends its items. SetListener must be called before
 * either of them, because loading takes its data provider from the listener.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using GartaTo.Commons.Logic;
using Newtonsoft.Json;
using GartaTo.DataContracts.App;
using System.Threading.Tasks;
using System.Collections.ObjectModel;


namespace CalleRel.Views
{
	class MediaElementTask
	{
		CalleRel.EmbeddedContent.IEmbeddedContentContainer _listener;


		int _page = 1;
		int _pageOld = 0;
		public int Page
		{
			get
			{
				return _page;
			}
		}

		public int PageOld
		{
			get
			{
				return _pageOld;
			}
		}

		int _subCategory = DataSubCategory.MediaVideo;

		/// <summary>
		/// getElements returns this same instance, and loading only clears it or appends to it.
		/// This keeps anything bound to it attached across reloads.
		/// </summary>
		ObservableCollection<MediaElement> media = new ObservableCollection<MediaElement> ();

		public MediaElementTask(GartaTo.Commons.Logic.DataProvider dataProvider, int tipoEnumValue){
			
			// The video and image page parameters map to their own subcategories, and any other
			// value falls back to audio.
			_subCategory = tipoEnumValue == PagesParameters.MediaVideo ? DataSubCategory.MediaVideo : (tipoEnumValue == PagesParameters.MediaImmagini ? DataSubCategory.MediaImmagini : DataSubCategory.MediaAudio);

			_page = 1;
			_pageOld = 0;

		}

		public ObservableCollection<MediaElement> getElements(){
			
			return media;
		}

		public async Task updateElements()
		{
			_page = 1;
			_pageOld = 0;
			media.Clear();
			await GetData(_page);
		}

		public async Task newPage()
		{
			_page++;
			await GetData(_page);
		}

		private async Task GetData(int page)
		{
			
			try { //load published contents

				int pageSize = 10;

				// The search runs in offline mode and is narrowed below to the media category and
				// this task's subcategory.
				DataProvider.InfoContentsDataFilters infoContentDataFilters = new DataProvider.InfoContentsDataFilters(
										1,
										-1,
										false,
										DataProvider.DataSearchMode.Offline);
				infoContentDataFilters.CategoryId = DataCategory.Media;
				infoContentDataFilters.SubCategoryId = _subCategory;

				GartaTo.Commons.Data.PagedResponseData pagedResponseData = await _listener.GetDataProvider ().GetInfoContentsDataPage (infoContentDataFilters, page, pageSize);
				if (pagedResponseData.Items != null)
				{
					// The items are turned back into text and parsed as a list of InfoContentData.
					// Each entry's Content is then wrapped with this task's subcategory as its
					// media type.
					var contents = JsonConvert.DeserializeObject<List<InfoContentData>>(pagedResponseData.Items.ToString());

					if (contents.Count > 0)
					{
						if (contents.Count == pageSize) { 
							_pageOld++; //se ho caricato meno di dieci element non posso esserci una prox pagina
						}

						foreach (InfoContentData content in contents)
						{
							
							MediaElement me = new MediaElement(){ Content = content.Content, MediaType = _subCategory};
							media.Add(me);
						}
					}
				} 

			}catch(Exception){
				
			}

		}
			
		internal void SetListener(CalleRel.EmbeddedContent.IEmbeddedContentContainer listener)
		{
			_listener = listener;
		}

	}
}
