/*
 * Loads users in pages of 10 from the data provider into one growing observable collection.
 * updateElements restarts from page 1 with an empty list. newPage moves on to the next page and
 * appends its results. Both go through GetData.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using GartaTo.Commons.Data;
using static GartaTo.Commons.Logic.DataProvider;
using GartaTo.Models;
using Newtonsoft.Json;

namespace CalleRel.Views
{
	internal class UsersElementTask
	{
		private int _page = 1;
		/// <summary>
		/// Counts fetched pages that came back completely full.
		/// </summary>
		private int _pageOld = 0;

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
		ObservableCollection<User> users = new ObservableCollection<User>();
		public UsersElementTask()
		{
		}

		public ObservableCollection<User> getElements()
		{
			return users;
		}

		public async Task updateElements(string searchFilter)
		{
			_page = 1;
			_pageOld = 0;
			// Clearing here keeps a new search from mixing with the results of the old one.
			users.Clear();
			await GetData(searchFilter);
		}

		public async Task newPage(string searchFilter)
		{
			// The page moves forward even if the fetch then adds nothing.
			_page++;
			await GetData(searchFilter);
		}

		private async Task GetData(string searchFilter)
		{
			try
			{
				int pageSize = 10;
				UsersDataFilters filters = new UsersDataFilters(searchFilter, UsersDataFilters.UserRoleKey.APP);
				PagedResponseData data = await AppData.Instance.DataProvider.GetUsersDataPage(filters, _page, pageSize);
				// Items is read as its JSON text. A null or empty payload adds nothing.
				if (data.Items != null && data.Items.ToString().Length > 0)
				{
					var jsonResult = JsonConvert.DeserializeObject<System.Collections.Generic.List<User>>(data.Items.ToString());
					if (jsonResult.Count > 0)
					{
						// Example: page 1 returns 10 users, so _pageOld becomes 1. Page 2 returns
						// 4, so _pageOld stays 1 and the list holds 14 users.
						if (jsonResult.Count == pageSize)
						{
							++_pageOld;
						}
						foreach (var item in jsonResult)
						{
							// Only the name, image URL and Id are copied into new User objects.
							users.Add(new User() { CompleteName = item.CompleteName, ProfileImageUrl = item.ProfileImageUrl, Id = item.Id});
						}
					}
				}
			}
			catch(Exception)
			{
			}
		}
	}
}
