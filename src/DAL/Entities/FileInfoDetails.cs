/*
 * Plain record describing a file, with length, date and time all kept as strings rather than
 * numbers or DateTime.
 */
using System.Data.Entity;

namespace Core.DAL.Entities
{
    public class FileInfoDetails
    {
        public string Length { get; set; }
        public string Name { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string status { get; set; }
    }
}
