/*
 * Reads and writes the boolean properties of any object by property name, using TypeDescriptor so
 * that custom type descriptors are respected. GetOptionNames lists only browsable boolean
 * properties, sorted by name. The getter and setter match a name against all boolean properties,
 * browsable or not.
 */
using System;
using System.Collections;
using System.ComponentModel;
namespace ElteRia.Usl.Core
{
    public class SetOptions
    {
        public static ArrayList GetOptionNames(object obj)
        {
            ArrayList outputNames = new ArrayList();
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
            foreach (PropertyDescriptor desc in properties)
            {
                // Requires the type to be exactly bool, so nullable bool properties are excluded.
                if (desc.PropertyType.Equals(typeof(bool)) && desc.IsBrowsable)
                {
                    outputNames.Add(desc.Name);
                }
            }
            // Sorts the names with the default comparer, which orders strings using the current
            // culture.
            outputNames.Sort();
            return outputNames;
        }
        public static bool OptionValueByString(string s, object obj)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
            foreach (PropertyDescriptor desc in properties)
            {
                if (desc.PropertyType.Equals(typeof(bool)))
                {
                    // String == is an ordinal, case-sensitive comparison.
                    if (desc.Name == s)
                        return (bool)desc.GetValue(obj);
                }
            }
            // An unknown name gives false, which cannot be told apart from a property whose value
            // is false.
            return false;
        }
        public static void SetOptionValueByString(string s, object obj, bool ch)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(obj);
            foreach (PropertyDescriptor desc in properties)
            {
                if (desc.PropertyType.Equals(typeof(bool)))
                {
                    if (desc.Name == s)
                    {
                        // Sets only the first property with that name; if no boolean property has
                        // the name, nothing happens.
                        desc.SetValue(obj, ch);
                        return;
                    }
                }
            }
        }
    }
}
