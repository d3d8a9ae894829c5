/*
 * A navigation parameter that names a compiled help file and the topic page to open inside it.
 */
namespace welneNia
{
    public class CHMParameter
    {
        public string _FileName { get; set; }

        public string _TopicUrl { get; set; }

        public CHMParameter()
        {
        }
    }
}
