/*
 * One entry of the file list that GetFiles deserializes from the service's JSON.
 */
using System;

namespace WebAccounts.JSON
{
    public class File
    {
        public String Title { get; set; }
        public String Description { get; set; }
        public String Link { get; set; }
        // File extension
        public FileType Type { get; set; }
        public int Poster { get; set; }
    }
}
