/*
 * Lists the application's selectable themes and swaps the active one in the WPF application's
 * merged resource dictionaries. Each Theme maps its name to a pack-relative Theme.xaml inside this
 * assembly. Apply replaces the current theme dictionary with that file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalsaBex.Meridian.Analysis.Logic;
using System.Windows;
using DalsaBex.Meridian.Analysis;
using BindableBase = DalsaBex.Meridian.Generics.BindableBase;

namespace DalsaBex.Meridian.Analysis.DataObjects
{
	public class ThemeCollection:System.Collections.ObjectModel.ObservableCollection<Theme>
	{
        public static ThemeCollection GetAppThemes()
        {
            return new ThemeCollection
            {
                new Theme("aMeridian"),
                new Theme("aMeridianMd"),
                new Theme("aMeridianLg"),
                new Theme("MetroLight"),
                new Theme("MetroDark")
            };
        }
	}

	public class Theme : BindableBase
	{
		private string name;
        private Uri path;

        public Theme(string name)
        {
            this.name = name;
            // MetroDark, for example, maps to
            // /DalsaBex.Meridian.Analysis;component/Resources/Themes/MetroDark/Theme.xaml.
            // Changing Name later does not rebuild this path.
            this.path = new Uri(string.Format("/DalsaBex.Meridian.Analysis;component/Resources/Themes/{0}/Theme.xaml",name), UriKind.RelativeOrAbsolute);
        }

		public string Name
		{
			get { return name; }
			set
			{
				name = value;
				this.OnPropertyChanged(() => Name);
			}
		}

		public Uri Path
		{
			get { return path; }
			set
			{
				path = value;
				this.OnPropertyChanged(() => Path);
			}
		}

		public void Apply()
		{
			// avoid iterating through ressource dictionary unnecessarily
			var themeDict = App.Current.Resources.MergedDictionaries.FirstOrDefault(t => t.Source.OriginalString.Contains("Theme.xaml"));
			// Only the first dictionary whose source contains Theme.xaml is removed, and the new
			// one is appended after all remaining dictionaries.
			if (themeDict != null)
				App.Current.Resources.MergedDictionaries.Remove(themeDict);

			App.Current.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = Path });
		}

	}
}
