/*
 * Holds a single title string, with no other data or behaviour.
 */
namespace CylaLia.Models
{
    public class Question
    {
        public string Title { get; set; }
    }
}
