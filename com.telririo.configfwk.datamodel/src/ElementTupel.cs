/*
 * Pairs two GerConfigElement instances so they can be compared later. The constructor rejects a
 * null element or a type mismatch by throwing, and it is the only place either field is set, so
 * the pair cannot change afterwards.
 */
using System;
using System.Xml.XPath;
using Telririo.Translation;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Helper object to define a tuple of two GerConfigElements
    /// that will be compared later. 
    /// </summary>
    public class ElementTupel
    {
        private GerConfigElement sourceElement = null;
        public GerConfigElement SourceElement
        {
            get
            {
                return this.sourceElement;
            }
        }

        private GerConfigElement targetElement = null;
        public GerConfigElement TargetElement
        {
            get
            {
                return this.targetElement;
            }
        }

        public ElementTupel(GerConfigElement sourceElement, 
            GerConfigElement targetElement)
        {
            if (sourceElement == null || targetElement == null)
            {
                throw new Exception("element must not be null");
            }
            // Checks the exact runtime type rather than assignability, so an element and an
            // instance of its own subclass still count as different types and throw.
            if (sourceElement.GetType()!=targetElement.GetType())
            {
                throw new Exception("element not of same type: "
                    + sourceElement.GetType().Name + " != "
                    + targetElement.GetType().Name);
            }
            this.sourceElement = sourceElement;
            this.targetElement = targetElement;
        }
    }
}
