/*
 * Carries one parse message to event handlers: a type, caption and text from the three-argument
 * constructor, plus a source and line number set afterwards through their properties.
 */
namespace WizardFramework
{
    using System;

    public class ParseMessageEventArgs : EventArgs
    {
        // Fields
        int m_LineNumber;
        string m_MessageText;
        string m_ParseSource;
        /// <summary>
        /// Caption starts empty and the type starts as None; text and source stay null and the line
        /// number zero until set.
        /// </summary>
        string m_Caption = string.Empty;
        ParseMessageType m_Type = ParseMessageType.None;

        // Constructors
        public ParseMessageEventArgs()
        {
        }

        /// <summary>
        /// Chains to the empty constructor, then overwrites the caption, text and type defaults,
        /// leaving Source and LineNumber at their defaults.
        /// </summary>
        public ParseMessageEventArgs(ParseMessageType type, string Caption, string MessageText)
            : this()
        {
            m_Caption = Caption;
            m_MessageText = MessageText;
            m_Type = type;
        }
        // Properties
        public string MessageText
        {
            get { return m_MessageText; }
            set { m_MessageText = value; }
        }

        public string Source
        {
            get { return m_ParseSource; }
            set { m_ParseSource = value; }
        }

        public int LineNumber
        {
            get { return m_LineNumber; }
            set { m_LineNumber = value; }
        }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value; }
        }
        public ParseMessageType MessageType
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }
}
