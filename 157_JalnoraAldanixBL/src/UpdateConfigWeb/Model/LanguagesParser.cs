/*
 * Fits XmlSerializer's UnknownElement event and collects language and custom-error entries into a
 * configuration. The first callback whose parent object is a configuration stores that instance.
 * Later callbacks append to its lists, so that callback must come first and the lists must already
 * exist.
 */
namespace UpdateConfigWeb.Model
{
    using System.Xml.Serialization;


    internal class LanguagesParser
    {
        configuration objectBeingDeserialized;
        public void xmlUnknownElement(object sender, XmlElementEventArgs e)
        {

            configuration conf = e.ObjectBeingDeserialized as configuration;
            if (conf != null)
            {
                objectBeingDeserialized = conf;
                return;
            }
            if (e.ObjectBeingDeserialized as BaseLanguage != null)
            {
                // The element name becomes the language name, and all seven attributes must be
                // present, because a missing one is null and .Value throws.
                objectBeingDeserialized.languages.Add(new BaseLanguage
            {
                name = e.Element.Name,
                code = e.Element.Attributes["code"].Value,
                culture = e.Element.Attributes["culture"].Value,
                rtl = e.Element.Attributes["rtl"].Value,
                date_fmt = e.Element.Attributes["date_fmt"].Value,
                decimal_point = e.Element.Attributes["decimal_point"].Value,
                thousand_sep = e.Element.Attributes["thousand_sep"].Value,
                time_fmt = e.Element.Attributes["time_fmt"].Value
                });
                return;
            }
            error currentError = e.ObjectBeingDeserialized as error;
            if (currentError != null)
            {
                objectBeingDeserialized.customErrors.Add(new error {
                    redirect = e.Element.Attributes["redirect"].Value, 
                    statusCode = e.Element.Attributes["statusCode"].Value
                });
            }
            return; 
        }
    }
}
