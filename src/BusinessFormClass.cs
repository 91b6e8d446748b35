/*
 * Plain data model for a form: it holds a name, its fields and a list of recipient strings, and
 * each field holds a type, a required flag and its own name/value options.
 */
using System;
using System.Collections.Generic;

namespace Business_Forms
{
    public class BusinessFormClass
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<FormField> Fields { get; set; }
        public List<string> Recipients { get; set; }

        /// <summary>
        /// The lists start empty rather than null, so callers can add fields and recipients
        /// straight away.
        /// </summary>
        public BusinessFormClass()
        {
            Name = "";
            Fields = new List<FormField>();
            Recipients = new List<string>();
        }
    }

    public class FormField
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public fieldType Type { get; set; }
        public List<OptionField> OptionFields { get; set; }
        public bool Required { get; set; }


        public FormField()
        {
            // Each new field gets a fresh Guid, so default fields that share the name "New Field"
            // still differ by Id.
            Id = Guid.NewGuid();
            Name = "New Field";
            Type = fieldType.text;
            OptionFields = new List<OptionField>();
            Required = false;
        }
    }

    public class OptionField
    {
        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Both strings are stored exactly as passed, with no checks.
        /// </summary>
        public OptionField(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    public enum fieldType
    {
        /// <summary>
        /// As the first member, text is the enum's default value and also the type a new FormField
        /// starts with.
        /// </summary>
        text,
        memo,
        option,
        attachment
    }

}
