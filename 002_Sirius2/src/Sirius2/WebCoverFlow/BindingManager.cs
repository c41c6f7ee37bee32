/*
 * Loads sample data from XML files under Samples/WebCoverFlow and turns each matching element into
 * a model object for the cover flow and fish-eye views. Video fields are read from attributes of
 * Item elements, and employee fields from child elements of Employees elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sirius2.WebCoverFlow
{
    public class BindingManager
    {
        public static List<CoverFlowVideo> GetLargeVideoList()
        {
            // Each call reloads and reparses the file, and nothing is cached between calls.
            XDocument document = XDocument.Load("Samples/WebCoverFlow/video_large.xml");
            // Descendants matches Item elements at any depth. A missing attribute makes Attribute
            // return null, so reading Value throws instead of skipping the item. Title is filled
            // from the Name attribute, the same as Name.
            List<CoverFlowVideo> items = document.Descendants("Item").Select(
                video => new CoverFlowVideo
                {
                    Name = video.Attribute("Name").Value,
                    Title = video.Attribute("Name").Value,
                    ImageSource = video.Attribute("Source").Value,
                    Kind = video.Attribute("Kind").Value,
                    LastModified = video.Attribute("LastModified").Value,
                    SubTitle = video.Attribute("SubTitle").Value,
                    VideoSource = video.Attribute("VideoSource").Value
                }).ToList();

            return items;
        }

        public static List<Employee> GetEmployees()
        {
            XDocument document = XDocument.Load("Samples/WebCoverFlow/employees.xml");
            // Each Employees element is one employee record. A missing child element throws on
            // Value, and int.Parse and DateTime.Parse throw FormatException on malformed text;
            // DateTime.Parse reads dates in the current culture.
            List<Employee> items = document.Descendants("Employees").Select(
                employee => new Employee
                {
                    EmployeeID = int.Parse(employee.Element("EmployeeID").Value),
                    Address = employee.Element("Address").Value,
                    City = employee.Element("City").Value,
                    Country = employee.Element("Country").Value,
                    Extension = employee.Element("Extension").Value,
                    FirstName = employee.Element("FirstName").Value,
                    HomePhone = employee.Element("HomePhone").Value,
                    LastName = employee.Element("LastName").Value,
                    Title = employee.Element("Title").Value,
                    TitleOfCourtesy = employee.Element("TitleOfCourtesy").Value,
                    PostalCode = employee.Element("PostalCode").Value,
                    Notes = employee.Element("Notes").Value,
                    BirthDate = DateTime.Parse(employee.Element("BirthDate").Value),
                    HireDate = DateTime.Parse(employee.Element("HireDate").Value),
                    Photo = "../../Images/CoverFlow/Employees/" + employee.Element("FirstName").Value + ".jpg"
                }).ToList();

            return items;
        }
    }
}
