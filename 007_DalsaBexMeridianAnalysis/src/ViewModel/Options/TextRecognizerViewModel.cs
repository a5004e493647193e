/*
 * Wraps a Recognizer entity for editing: the simple properties read from and write straight to the
 * entity, raising change notification only when the value actually changes. The entity's Text
 * holds keywords separated by ';'. KeyWords splits it into an observable list on first read, and
 * the add and delete commands edit that list and then join it back into Text. The conversions and
 * Selector turn Recognizer objects into view models and back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Collections.ObjectModel;

namespace DalsaBex.Meridian.Analysis.ViewModel.Options
{
    public class TextRecognizerViewModel : ViewModelBase, IRecognizer
    {
        private readonly Recognizer entity;
        private ObservableCollection<String> keyWords;
        private String newKeyWord;
        private RelayCommand deleteKeyWord;
        private RelayCommand addKeyWord;

        public TextRecognizerViewModel()
        {
        }

        public TextRecognizerViewModel(MainWindowViewModel mainViewModel, Recognizer entity):base(mainViewModel)
        {
            this.entity = entity;

            
        }

        /// <summary>
        /// Each call to the returned delegate builds a new view model with no main window view
        /// model, which suits projecting a sequence of recognizers with Select.
        /// </summary>
        public static Func<Recognizer, TextRecognizerViewModel> Selector
        {
            get
            {
                return recognizer => new TextRecognizerViewModel(null, recognizer);
            }
        }
        public Recognizer BaseRecognizer { get { return entity; } }

        public Guid ID { get { return entity.ID; } set{} }

        public String Text
        {
            get { return entity.Text; }

            set
            {
                if (entity.Text != value)
                {
                    entity.Text = value;
                    OnPropertyChanged(() => Text);
                }
            }
        }

       public String ElementType
       {
            get { return entity.ElementType; }

            set
            {
                // Null or empty values are ignored, so the entity keeps its previous element type;
                // ElementRank follows the same rule.
                if (entity.ElementType != value && !String.IsNullOrEmpty(value))
                {
                    entity.ElementType = value;
                    OnPropertyChanged(() => ElementType);
                }
            }
        }


        public Recognizer.RecognizerTypes RecognizerType
        {
            get { return entity.RecognizerType;}
            set{}
        }

        public Boolean Enabled
        {
            get { return entity.Enabled; }

            set
            {
                if (entity.Enabled!= value)
                {
                    entity.Enabled = value;
                    OnPropertyChanged(() => Enabled);
                }
            }
        }

        public String Description
        {
            get { return entity.Description; }

            set
            {
                if (entity.Description == value)
                    return ;
                
                entity.Description = value;
                OnPropertyChanged(() => Description);
                
            }
        }

        public String ElementRank
        {
            get { return entity.ElementRank; }

            set
            {
                if (entity.ElementRank != value && !String.IsNullOrEmpty(value))
                {
                    entity.ElementRank = value;
                    OnPropertyChanged(() => ElementRank);
                }
            }
        }


        public String NewKeyWord
        {
            get
            {
                return newKeyWord;
            }
            set
            {
                newKeyWord = value;

                OnPropertyChanged(() => NewKeyWord);
            }
        }

        public ObservableCollection<String> KeyWords
        {
            // Built once from Text and then cached: for example, Text "alpha;beta" gives the
            // entries "alpha" and "beta". Later assignments to Text do not rebuild it.
            get { return keyWords ?? (keyWords = new ObservableCollection<string>(Text.Split(';')));}
        }

        public RelayCommand DeleteKeyWord
        {
            get { return deleteKeyWord ?? (deleteKeyWord = new RelayCommand(OnDeleteKeyWord, param => CanDeleteKeyWord)); }
        }

        public RelayCommand AddKeyWord
        {
            get { return addKeyWord ?? (addKeyWord = new RelayCommand(OnAddKeyWord, param => CanAddKeyWord)); }
        }

        #region static conversions

        public static explicit operator Recognizer(TextRecognizerViewModel r)
        {
            return r.BaseRecognizer;
        }

       /// <summary>
       /// Every conversion creates a new wrapper, so two conversions of one Recognizer give
       /// distinct view models over the same entity.
       /// </summary>
       public static implicit operator TextRecognizerViewModel(Recognizer recognizer)
        {
            return new TextRecognizerViewModel(null, recognizer);
        }

       #endregion
       #region Commands

       private bool CanDeleteKeyWord
       {
           get { return true; }
       }

       private bool CanAddKeyWord
       {
           get { return  true; }
       }

       private void OnDeleteKeyWord(Object keyWord)
       {
           String key = keyWord as String;

           // Reading KeyWords here also creates the backing list, which the following lines then
           // use through the field.
           if (String.IsNullOrEmpty(key) || !KeyWords.Contains(key))
           {
               return;
           }

           keyWords.Remove(key);
            // Joins the remaining keywords back into the entity: removing "b" from a, b, c stores
            // "a;c". Aggregate throws on an empty sequence, so an empty list stores an empty
            // string instead. The write goes to the entity directly, so no Text change
            // notification is raised.
            BaseRecognizer.Text = keyWords.Count > 0 ? KeyWords.Aggregate((current, next) => current + ";" + next) : String.Empty;
       }

       private void OnAddKeyWord(Object keyWord)
       {
           String key = keyWord as String;

           // Duplicates are rejected using the default case-sensitive string comparison.
           if (String.IsNullOrEmpty(key) || KeyWords.Contains(key))
               return;

           keyWords.Add(key);
           // The list holds at least the new key here, so Aggregate never sees an empty sequence.
           BaseRecognizer.Text = KeyWords.Aggregate((current, next) => current + ";" + next);
           // Clears the input bound to NewKeyWord after a successful add.
           NewKeyWord = String.Empty;
       }

       #endregion
    }
}
