/*
 * Supplies the option lists for a user profiling form: places of origin, Italian regions, Swiss
 * cantons, age bands and reasons for visiting, plus a privacy-consent flag. The constructor builds
 * all five lists once: three come from JSON text embedded in the code and deserialized with
 * Newtonsoft, and two are built inline. Each list property raises a change notification only when
 * the whole list is replaced. Adding to or removing from an existing List does not refresh a bound
 * view.
 */
using CalleRel.Models.Json;
using CalleRel.Resources;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CalleRel.ViewModels
{
    public class ProfilationPageViewModel : BaseViewModel
    {
        private List<Country> _countries;
        private List<Region> _regions;
        private List<Canton> _cantons;
        private List<string> _years;
        private List<string> _motivations;
        private bool _privacyAccepted;

        public List<Country> Countries
        {
            get => _countries;
            set
            {
                _countries = value;
                OnPropertyChanged(nameof(Countries));
            }
        }
        public List<Region> Regions
        {
            get => _regions;
            set
            {
                _regions = value;
                OnPropertyChanged(nameof(Regions));
            }
        }
        public List<Canton> Cantons
        {
            get => _cantons;
            set
            {
                _cantons = value;
                OnPropertyChanged(nameof(Cantons));
            }
        }
        public List<string> Years
        {
            get => _years;
            set
            {
                _years = value;
                OnPropertyChanged(nameof(Years));
            }
        }
        public List<string> Motivations
        {
            get => _motivations;
            set
            {
                _motivations = value;
                OnPropertyChanged(nameof(Motivations));
            }
        }
        /// <summary>
        /// Starts false, so consent must be set explicitly before it reads as accepted.
        /// </summary>
        public bool PrivacyAccepted
        {
            get => _privacyAccepted;
            set
            {
                _privacyAccepted = value;
                OnPropertyChanged(nameof(PrivacyAccepted));
            }
        }

        public ProfilationPageViewModel()
        {
            // 28 European countries, with Italy placed first and the rest in alphabetical order,
            // followed by 6 continent-level entries whose codes are uppercase words rather than
            // two-letter country codes. This text uses unquoted keys and single-quoted strings,
            // which Newtonsoft's reader accepts, although strict JSON does not.
            var countries = @"[{ name: 'Italy', code: 'IT'},
	{ name: 'Austria', code: 'AT'},
	{ name: 'Belgium', code: 'BE'},
	{ name: 'Bulgaria', code: 'BG'},
	{ name: 'Croatia', code: 'HR'},
	{ name: 'Cyprus', code: 'CY'},
	{ name: 'Czech Republic', code: 'CZ'}, 
	{ name: 'Denmark', code: 'DK'}, 
	{ name: 'Estonia', code: 'EE'}, 
	{ name: 'Finland', code: 'FI'}, 
	{ name: 'France', code: 'FR'}, 
	{ name: 'Germany', code: 'DE'}, 
	{ name: 'Greece', code: 'GR'}, 
	{ name: 'Ireland', code: 'IE'}, 
	{ name: 'Latvia', code: 'LV'}, 
	{ name: 'Lithuania', code: 'LT'}, 
	{ name: 'Luxembourg', code: 'LU'}, 
	{ name: 'Malta', code: 'MT'}, 
	{ name: 'Netherlands', code: 'NL'}, 
	{ name: 'Poland', code: 'PL'}, 
	{ name: 'Portugal', code: 'PT'}, 
	{ name: 'Romania', code: 'RO'}, 
	{ name: 'Slovakia', code: 'SK'}, 
	{ name: 'Slovenia', code: 'SI'}, 
	{ name: 'Spain', code: 'ES'}, 
	{ name: 'Sweden', code: 'SE'}, 
	{ name: 'Switzerland', code: 'CH'}, 
	{ name: 'United Kingdom', code: 'GB'},	
	{ name: 'Africa', code: 'AFRICA'},
	{ name: 'Asia', code: 'ASIA'},
	{ name: 'Oceania', code: 'OCEANIA'},
	{ name: 'North America', code: 'NORTHAMERICA'},
	{ name: 'Central America', code: 'CENTRALAMERICA'},
	{ name: 'South America', code: 'SOUTHAMERICA'}  
]";

            // 20 Italian regions. In each region, the city names under "capoluoghi" and the
            // two-letter codes under "province" are parallel arrays in the same order; for
            // example, Abruzzo lists Chieti with CH and L'Aquila with AQ. The Italian key names
            // must match how Region maps its properties, since Newtonsoft matches names without
            // regard to case but does not translate them.
            var regions = @"[{""nome"": ""Abruzzo"",""capoluoghi"": [""Chieti"", ""L'Aquila"", ""Pescara"", ""Teramo""],""province"":[""CH"",""AQ"",""PE"",""TE""]},{""nome"": ""Basilicata"",""capoluoghi"": [""Matera"", ""Potenza""],""province"":[""MT"",""PZ""]},{""nome"": ""Calabria"",""capoluoghi"": [""Catanzaro"", ""Cosenza"", ""Crotone"", ""Reggio Calabria"", ""Vibo Valentia""],""province"":[""CZ"",""CS"",""KR"",""RC"",""VV""]},{""nome"": ""Campania"",""capoluoghi"": [""Avellino"", ""Benevento"", ""Caserta"", ""Napoli"", ""Salerno""],""province"":[""AV"",""BN"",""CE"",""NA"",""SA""]},{""nome"": ""Emilia-Romagna"",""capoluoghi"": [""Bologna"", ""Ferrara"", ""Forlì-Cesena"", ""Modena"", ""Parma"", ""Piacenza"", ""Ravenna"", ""Reggio Emilia"", ""Rimini""],""province"":[""BO"",""FE"",""FC"",""MO"",""PR"",""PC"",""RA"",""RE"",""RN""]},{""nome"": ""Friuli-Venezia Giulia"",""capoluoghi"": [""Gorizia"", ""Pordenone"", ""Trieste"", ""Udine""],""province"":[""GO"",""PN"",""TS"",""UD""]},{""nome"": ""Lazio"",""capoluoghi"": [""Frosinone"", ""Latina"", ""Rieti"", ""Roma"", ""Viterbo""],""province"":[""FR"",""LT"",""RI"",""RM"",""VT""]},{""nome"": ""Liguria"",""capoluoghi"": [""Genova"", ""Imperia"", ""La Spezia"", ""Savona""],""province"":[""GE"",""IM"",""SP"",""SV""]},{""nome"": ""Lombardia"",""capoluoghi"": [""Bergamo"", ""Brescia"", ""Como"", ""Cremona"", ""Lecco"", ""Lodi"", ""Mantova"", ""Milano"", ""Monza e Brianza"", ""Pavia"", ""Sondrio"", ""Varese""],""province"":[""BG"",""BS"",""CO"",""CR"",""LC"",""LO"",""MN"",""MI"",""MB"",""PV"",""SO"",""VA""]},{""nome"": ""Marche"",""capoluoghi"": [""Ancona"", ""Ascoli Piceno"", ""Fermo"", ""Macerata"", ""Pesaro e Urbino""],""province"":[""AN"",""AP"",""FM"",""MC"",""PU""]},{""nome"": ""Molise"",""capoluoghi"": [""Campobasso"", ""Isernia""],""province"":[""CB"",""IS""]},{""nome"": ""Piemonte"",""capoluoghi"": [""Alessandria"", ""Asti"", ""Biella"", ""Cuneo"", ""Novara"", ""Torino"", ""Verbano Cusio Ossola"", ""Vercelli""],""province"":[""AL"",""AT"",""BI"",""CN"",""NO"",""TO"",""VB"",""VC""]},{""nome"": ""Puglia"",""capoluoghi"": [""Bari"", ""Barletta-Andria-Trani"", ""Brindisi"", ""Lecce"", ""Foggia"", ""Taranto""],""province"":[""BA"",""BT"",""BR"",""LE"",""FG"",""TA""]},{""nome"": ""Sardegna"",""capoluoghi"": [""Cagliari"", ""Carbonia-Iglesias"", ""Medio Campidano"", ""Nuoro"", ""Ogliastra"", ""Olbia-Tempio"", ""Oristano"", ""Sassari""],""province"":[""CA"",""CI"",""VS"",""NU"",""OG"",""OT"",""OR"",""SS""]},{""nome"": ""Sicilia"",""capoluoghi"": [""Agrigento"", ""Caltanissetta"", ""Catania"", ""Enna"", ""Messina"", ""Palermo"", ""Ragusa"", ""Siracusa"", ""Trapani""],""province"":[""AG"",""CL"",""CT"",""EN"",""ME"",""PA"",""RG"",""SR"",""TP""]},{""nome"": ""Toscana"",""capoluoghi"": [""Arezzo"", ""Firenze"", ""Grosseto"", ""Livorno"", ""Lucca"", ""Massa e Carrara"", ""Pisa"", ""Pistoia"", ""Prato"", ""Siena""],""province"":[""AR"",""FI"",""GR"",""LI"",""LU"",""MS"",""PI"",""PT"",""PO"",""SI""]},{""nome"": ""Trentino-Alto Adige"",""capoluoghi"": [""Bolzano"", ""Trento""],""province"":[""BZ"",""TN""]},{""nome"": ""Umbria"",""capoluoghi"": [""Perugia"", ""Terni""],""province"":[""PG"",""TR""]},{""nome"": ""Valle d'Aosta"",""capoluoghi"": [""Aosta""],""province"":[""AO""]},{""nome"": ""Veneto"",""capoluoghi"": [""Belluno"", ""Padova"", ""Rovigo"", ""Treviso"", ""Venezia"", ""Verona"", ""Vicenza""],""province"":[""BL"",""PD"",""RO"",""TV"",""VE"",""VR"",""VI""]}]";

            // 26 Swiss cantons, each code made of the CH- prefix and a two-letter abbreviation,
            // for example CH-TI for Ticino.
            var cantons = @"[  {""code"": ""CH-AG"", ""name"": ""Aargau""},  {""code"": ""CH-AR"", ""name"": ""Appenzell Ausserrhoden""},  {""code"": ""CH-AI"", ""name"": ""Appenzell Innerrhoden""},  {""code"": ""CH-BL"", ""name"": ""Basel-Landschaft""},  {""code"": ""CH-BS"", ""name"": ""Basel-Stadt""},  {""code"": ""CH-BE"", ""name"": ""Bern""},  {""code"": ""CH-FR"", ""name"": ""Fribourg""},  {""code"": ""CH-GE"", ""name"": ""Genève""},  {""code"": ""CH-GL"", ""name"": ""Glarus""},  {""code"": ""CH-GR"", ""name"": ""Graubünden""},  {""code"": ""CH-JU"", ""name"": ""Jura""},  {""code"": ""CH-LU"", ""name"": ""Luzern""},  {""code"": ""CH-NE"", ""name"": ""Neuchâtel""},  {""code"": ""CH-NW"", ""name"": ""Nidwalden""},  {""code"": ""CH-OW"", ""name"": ""Obwalden""},  {""code"": ""CH-SG"", ""name"": ""Sankt Gallen""},  {""code"": ""CH-SH"", ""name"": ""Schaffhausen""},  {""code"": ""CH-SZ"", ""name"": ""Schwyz""},  {""code"": ""CH-SO"", ""name"": ""Solothurn""},  {""code"": ""CH-TG"", ""name"": ""Thurgau""},  {""code"": ""CH-TI"", ""name"": ""Ticino""},  {""code"": ""CH-UR"", ""name"": ""Uri""},  {""code"": ""CH-VS"", ""name"": ""Valais""},  {""code"": ""CH-VD"", ""name"": ""Vaud""},  {""code"": ""CH-ZG"", ""name"": ""Zug""},  {""code"": ""CH-ZH"", ""name"": ""Zürich""}]";

            // The backing fields are set directly, so no notifications fire; nothing can be bound
            // yet while the constructor runs. Malformed embedded text makes the matching
            // DeserializeObject call throw, so construction fails.
            _countries = JsonConvert.DeserializeObject<List<Country>>(countries);
            _regions = JsonConvert.DeserializeObject<List<Region>>(regions);
            _cantons = JsonConvert.DeserializeObject<List<Canton>>(cantons);
            // Age bands are fixed English labels, while motivations below come from the localized
            // resources.
            _years = new List<string> { "Under 14", "14-19", "20-65", "Over 65" };
            // The resource strings are read once, at construction. A language change made
            // afterwards is not reflected until a new instance is created.
            _motivations = new List<string> { AppResources.MOTIVATION_FIRST, AppResources.MOTIVATION_SECOND, AppResources.MOTIVATION_THIRD, AppResources.MOTIVATION_FOURTH };
        }
    }
}
