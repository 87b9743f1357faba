/*
 * Wraps a raw JSON Poi in a bindable model, where each setter stores its backing field and then
 * calls OnPropertyChanged with the property's name. The constructor that takes a Poi copies the
 * plain fields and turns the floor code into a localized label. It flattens the audio group, the
 * floor image and the quiz into simple strings, copies the image list, and tags quiz points as
 * games. ComplexPoiFromRaw applies that constructor to a whole list. Several members, such as
 * IsFavorite, ItineraryId, MapImageName, ImagesNameList, CorrectAnswer and CorrectAnswerImg, are
 * never set here, so callers fill them after construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CalleRel.Models.Json;
using CalleRel.Resources;

namespace CalleRel.Models
{
    /// <summary>
    /// Bindable point of interest. Each setter assigns only its own field, so changing one property
    /// never updates a related one, such as TutorialText after Floor.
    /// </summary>
    public class POI : BaseViewModel
    {
        #region fields
        int _id;
        string _title;
        string _subtitle;
        string _parTit;
        string _desc;
        string _tutText;
        string _roomName;
        string _floor;
        string _audioUri;
        string _mapImgName;
        string _bkgAudioTrack;
        List<string> _imgsNameList;
        DateTime _dt;
        DateTime _dtGmt;
        DateTime _modgmt;
        string _slug;
        string _status;
        string _type;
        string _content;
        ObservableCollection<object> _cat;
        AudioGroup _audGroup;
        ObservableCollection<BaseImage> _imgs;
        string _floorImgUri;
        bool _isFav;
        /// <summary>
        /// Keeps TypeEnum's default value unless the quiz branch of the constructor sets Game.
        /// </summary>
        TypeEnum _poiType;
        string _qstImg;
        string _qstTxt;
        string _answer0;
        string _answer1;
        string _answer2;
        /// <summary>
        /// _correctAnswerIndex receives the raw risposta_giusta string, while _correctAnswer is a
        /// separate field that the constructor leaves null.
        /// </summary>
        string _correctAnswerIndex;
        string _correctAnswer;
        string _correctAnswerImg;
        string _wayfindText;
        string _arModel;
        string _resCode;
        int _itineraryId;
        string _qstSuccTxt;
        string _qstSuccImg;
        string _mrkSuccImg;
        string _mrkSuccTxt;
        #endregion

        #region properties
        /// <summary>
        /// Every property below follows this pattern: assign the backing field, then call
        /// OnPropertyChanged with nameof the property. There is no equality check, so the call runs
        /// even when the value is unchanged.
        /// </summary>
        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged(nameof(Title));
            }
        }



        public string Subtitle
        {
            get => _subtitle;
            set
            {
                _subtitle = value;
                OnPropertyChanged(nameof(Subtitle));
            }
        }


        public string ParagraphTitle
        {
            get => _parTit;
            set
            {
                _parTit = value;
                OnPropertyChanged(nameof(ParagraphTitle));
            }
        }


        public string Description
        {
            get => _desc;
            set
            {
                _desc = value;
                OnPropertyChanged(nameof(Description));
            }
        }


        /// <summary>
        /// The constructor copies the floor label here, so it matches Floor at construction but
        /// does not follow later changes to Floor.
        /// </summary>
        public string TutorialText
        {
            get => _tutText;
            set
            {
                _tutText = value;
                OnPropertyChanged(nameof(TutorialText));
            }
        }


        public string RoomName
        {
            get => _roomName;
            set
            {
                _roomName = value;
                OnPropertyChanged(nameof(RoomName));
            }
        }


        /// <summary>
        /// Holds a display label rather than the raw floor code, except when the code is not one of
        /// "0" to "3".
        /// </summary>
        public string Floor
        {
            get => _floor;
            set
            {
                _floor = value;
                OnPropertyChanged(nameof(Floor));
            }
        }


        /// <summary>
        /// Stays null unless the raw audio group has an AudioURI whose Url is non-empty.
        /// </summary>
        public string AudioURI
        {
            get => _audioUri;
            set
            {
                _audioUri = value;
                OnPropertyChanged(nameof(AudioURI));
            }
        }


        public string MapImageName
        {
            get => _mapImgName;
            set
            {
                _mapImgName = value;
                OnPropertyChanged(nameof(MapImageName));
            }
        }


        /// <summary>
        /// The medium-size URL of the audio view background image. It is null when the raw record
        /// has no audio group or no background image.
        /// </summary>
        public string SfondoTracciaAudio
        {
            get => _bkgAudioTrack;
            set
            {
                _bkgAudioTrack = value;
                OnPropertyChanged(nameof(SfondoTracciaAudio));
            }
        }


        /// <summary>
        /// Not filled by either constructor.
        /// </summary>
        public List<string> ImagesNameList
        {
            get => _imgsNameList;
            set
            {
                _imgsNameList = value;
                OnPropertyChanged(nameof(ImagesNameList));
            }
        }


        public DateTime Date
        {
            get => _dt;
            set
            {
                _dt = value;
                OnPropertyChanged(nameof(Date));
            }
        }


        public DateTime DateGmt
        {
            get => _dtGmt;
            set
            {
                _dtGmt = value;
                OnPropertyChanged(nameof(DateGmt));
            }
        }


        public DateTime ModifiedGmt
        {
            get => _modgmt;
            set
            {
                _modgmt = value;
                OnPropertyChanged(nameof(ModifiedGmt));
            }
        }


        public string Slug
        {
            get => _slug;
            set
            {
                _slug = value;
                OnPropertyChanged(nameof(Slug));
            }
        }


        public string Status
        {
            get => _status;
            set
            {
                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }


        public string Type
        {
            get => _type;
            set
            {
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }


        public string Content
        {
            get => _content;
            set
            {
                _content = value;
                OnPropertyChanged(nameof(Content));
            }
        }

        public AudioGroup AudioGroup
        {
            get => _audGroup;
            set
            {
                _audGroup = value;
                OnPropertyChanged(nameof(AudioGroup));
            }
        }


        /// <summary>
        /// Never null after the Poi constructor, because a missing raw list is replaced with an
        /// empty collection.
        /// </summary>
        public ObservableCollection<BaseImage> ImagesList
        {
            get => _imgs;
            set
            {
                _imgs = value;
                OnPropertyChanged(nameof(ImagesList));
            }
        }


        /// <summary>
        /// An empty string, not null, when the raw record has no floor relation.
        /// </summary>
        public string FloorImg
        {
            get => _floorImgUri;
            set
            {
                _floorImgUri = value;
                OnPropertyChanged(nameof(FloorImg));
            }
        }


        /// <summary>
        /// Not read from JSON, so it starts false and callers set it.
        /// </summary>
        public bool IsFavorite
        {
            get => _isFav;
            set
            {
                _isFav = value;
                OnPropertyChanged(nameof(IsFavorite));
            }
        }

        public TypeEnum PoiType
        {
            get => _poiType;
            set
            {
                _poiType = value;
                OnPropertyChanged(nameof(PoiType));
            }
        }

        public string QuestionImageUrl
        {
            get => _qstImg;
            set
            {
                _qstImg = value;
                OnPropertyChanged(nameof(QuestionImageUrl));
            }
        }

        public string QuestionText
        {
            get => _qstTxt;
            set
            {
                _qstTxt = value;
                OnPropertyChanged(nameof(QuestionText));
            }
        }

        /// <summary>
        /// In the quiz branch, each answer is an upper-cased copy of the raw answer.
        /// </summary>
        public string Answer0
        {
            get => _answer0;
            set
            {
                _answer0 = value;
                OnPropertyChanged(nameof(Answer0));
            }
        }

        public string Answer1
        {
            get => _answer1;
            set
            {
                _answer1 = value;
                OnPropertyChanged(nameof(Answer1));
            }
        }

        public string Answer2
        {
            get => _answer2;
            set
            {
                _answer2 = value;
                OnPropertyChanged(nameof(Answer2));
            }
        }

        /// <summary>
        /// The raw correct-answer string, copied unchanged, unlike the upper-cased answers.
        /// </summary>
        public string CorrectAnswerIndex
        {
            get => _correctAnswerIndex;
            set
            {
                _correctAnswerIndex = value;
                OnPropertyChanged(nameof(CorrectAnswerIndex));
            }
        }

        /// <summary>
        /// The constructor never assigns this, so it stays null until a caller sets it.
        /// </summary>
        public string CorrectAnswer
        {
            get => _correctAnswer;
            set
            {
                _correctAnswer = value;
                OnPropertyChanged(nameof(CorrectAnswer));
            }
        }

        public string CorrectAnswerImg
        {
            get => _correctAnswerImg;
            set
            {
                _correctAnswerImg = value;
                OnPropertyChanged(nameof(CorrectAnswerImg));
            }
        }

        public string WayfindText
        {
            get => _wayfindText;
            set
            {
                _wayfindText = value;
                OnPropertyChanged(nameof(WayfindText));
            }
        }

        public string ArModel
        {
            get => _arModel;
            set
            {
                _arModel = value;
                OnPropertyChanged(nameof(ArModel));
            }
        }

        public string ResearchCode
        {
            get => _resCode;
            set
            {
                _resCode = value;
                OnPropertyChanged(nameof(ResearchCode));
            }
        }

        /// <summary>
        /// Not read from JSON, so it stays 0 until a caller sets it.
        /// </summary>
        public int ItineraryId
        {
            get => _itineraryId;
            set
            {
                _itineraryId = value;
                OnPropertyChanged(nameof(ItineraryId));
            }
        }

        public string QuestionSuccessText
        {
            get => _qstSuccTxt;
            set
            {
                _qstSuccTxt = value;
                OnPropertyChanged(nameof(QuestionSuccessText));
            }
        }

        /// <summary>
        /// Copied from the quiz Result.ImageUrl.
        /// </summary>
        public string QuestionCleanSuccessImg
        {
            get => _qstSuccImg;
            set
            {
                _qstSuccImg = value;
                OnPropertyChanged(nameof(QuestionCleanSuccessImg));
            }
        }

        public string MarkerSuccessText
        {
            get => _mrkSuccTxt;
            set
            {
                _mrkSuccTxt = value;
                OnPropertyChanged(nameof(MarkerSuccessText));
            }
        }

        /// <summary>
        /// Copied from the quiz Detail.ImageUrl.
        /// </summary>
        public string MarkerSuccessImg
        {
            get => _mrkSuccImg;
            set
            {
                _mrkSuccImg = value;
                OnPropertyChanged(nameof(MarkerSuccessImg));
            }
        }
        #endregion
        /// <summary>
        /// Copies a raw Poi field by field. rawPoi must not be null, because its members are read
        /// directly and a null would throw a NullReferenceException.
        /// </summary>
        public POI(Poi rawPoi)
        {
            Id = rawPoi.Id;
            Title = rawPoi.Title;
            Subtitle = rawPoi.Subtitle;
            ParagraphTitle = rawPoi.ParagraphTitle;
            Date = rawPoi.Date;
            DateGmt = rawPoi.DateGmt;
            ModifiedGmt = rawPoi.ModifiedGmt;
            Slug = rawPoi.Slug;
            Status = rawPoi.Status;
            Type = rawPoi.Type;
            Content = rawPoi.Content;
            RoomName = rawPoi.RoomName;
            // Maps floor codes to localized labels: "0" gives GROUND_FLOOR and "3" gives
            // EXTERNAL_FLOOR. Any other value, including null, falls to default and is kept as it
            // is, so "5" stays "5".
            switch (rawPoi.FloorNumber)
            {
                case "0":
                    Floor = AppResources.GROUND_FLOOR;
                    break;
                case "1":
                    Floor = AppResources.FIRST_FLOOR;
                    break;
                case "2":
                    Floor = AppResources.SECOND_FLOOR;
                    break;
                case "3":
                    Floor = AppResources.EXTERNAL_FLOOR;
                    break;
                default:
                    Floor = rawPoi.FloorNumber;
                    break;
            }

            // A reference copy: this POI and the raw record share one AudioGroup instance, so
            // changes through either one show in both.
            AudioGroup = rawPoi.AudioGroup;

            WayfindText = rawPoi.WayFindText;

            // The ObservableCollection constructor copies the raw list's items, so items added to
            // the raw list later do not appear here.
            if (rawPoi.ImagesList != null)
            {
                ImagesList = new ObservableCollection<BaseImage>(rawPoi.ImagesList);
            }
            else
            {
                ImagesList = new ObservableCollection<BaseImage>();
            }

            if (rawPoi.Floor != null)
            {
                FloorImg = rawPoi.Floor.Url;
            }
            else
            {
                FloorImg = string.Empty;
            }

            // Description and Content both come from rawPoi.Content, so they start out equal.
            Description = rawPoi.Content;

            // The nested checks leave SfondoTracciaAudio and AudioURI null when a level is
            // missing, and an empty URL also leaves AudioURI null. Inside the background branch,
            // Sizes is read directly, so it must be present.
            if (rawPoi.AudioGroup != null)
            {
                if (rawPoi.AudioGroup.AudioViewBackgroundImage != null)
                {
                    SfondoTracciaAudio = rawPoi.AudioGroup.AudioViewBackgroundImage.Sizes.Medium;
                }

                if (rawPoi.AudioGroup.AudioURI != null)
                {
                    if (!String.IsNullOrEmpty(rawPoi.AudioGroup.AudioURI.Url))
                    {
                        AudioURI = rawPoi.AudioGroup.AudioURI.Url;
                    }
                }
            }

            // This must run after the floor switch, because it copies the label computed there.
            TutorialText = Floor;

            // Quiz data
            if (rawPoi.Quiz != null)
            {
                // A quiz whose ArModel is "none" is ignored, and PoiType and every quiz field keep
                // their defaults. A null ArModel is not equal to "none", so it also enters this
                // branch.
                if (rawPoi.Quiz.ArModel != "none")
                {
                    PoiType = TypeEnum.Game;
                    ArModel = rawPoi.Quiz.ArModel;
                    // This branch reads Question, Question.Image, Result and Detail directly, so
                    // each of them must be present when the branch runs.
                    QuestionImageUrl = rawPoi.Quiz.Question.Image.Url;
                    QuestionText = rawPoi.Quiz.Question.Text;
                    QuestionSuccessText = rawPoi.Quiz.Result.Text;
                    MarkerSuccessImg = rawPoi.Quiz.Detail.ImageUrl;
                    MarkerSuccessText = rawPoi.Quiz.Detail.Text;
                    QuestionCleanSuccessImg = rawPoi.Quiz.Result.ImageUrl;
                    // ToUpper uses the current culture, so "roma" becomes "ROMA". A null answer
                    // throws here.
                    Answer0 = (rawPoi.Quiz.Question.Answer0).ToUpper();
                    Answer1 = (rawPoi.Quiz.Question.Answer1).ToUpper();
                    Answer2 = (rawPoi.Quiz.Question.Answer2).ToUpper();
                    CorrectAnswerIndex = rawPoi.Quiz.Question.CorrectAnswer;
                }
            }

            ResearchCode = rawPoi.ResearchCode;
        }

        /// <summary>
        /// Leaves every field at its default, for example ImagesList null and Id 0, for callers
        /// that set the properties themselves.
        /// </summary>
        public POI()
        {
        }

        /// <summary>
        /// Converts each raw Poi in order, so three raw items give three POI objects at the same
        /// positions. A null list yields an empty list, never null, and a null element throws
        /// inside the POI constructor.
        /// </summary>
        public static List<POI> ComplexPoiFromRaw(List<Poi> rawPois)
        {
            var pois = new List<POI>();

            if (rawPois == null)
                return pois;

            foreach (Poi _raw in rawPois)
                pois.Add(new POI(_raw));

            return pois;
        }
    }
}
