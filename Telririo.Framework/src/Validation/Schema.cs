using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Telririo.Framework.Validation
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml;
	using System.Xml.Schema;

	/// <summary>
	/// The class provides the functionality to validate a configuration file.<br/>
	/// According to the schema the configuration file is validated.
	/// </summary>
	public class Schema
	{
		/// <summary>
		/// The x-path of the validated configuration file.
		/// </summary>
		private string m_xPath;

		/// <summary>
		/// The read schemas bytes for validating.
		/// </summary>
		private readonly Byte[][] m_schemasBytes;

		/// <summary>
		/// Initializes a new instance of the <see cref="Schema"/> class.
		/// </summary>
		/// <param name="schemasBytes">The read schemas bytes.</param>
		public Schema(params Byte[][] schemasBytes)
		{
			// Each entry is parsed as a separate schema on every call to Validate, not here.
			m_schemasBytes = schemasBytes;
		}

		/// <summary>
		/// Validates the specified byte content to validate.
		/// </summary>
		/// <param name="xmlToValidate">The XML content to validate.</param>
		/// <returns>
		/// Returns a ValidationResult object indicating whether validation
		/// was successful and does contain validation details in the error case.
		/// </returns>
		public ValidationResult Validate(Byte[] xmlToValidate)
		{
			// The path is reset on each call because the field outlives a call; an instance is not
			// meant for concurrent Validate calls.
			m_xPath = String.Empty;
			try
			{
				// A fresh settings object per call, so schemas are never added twice to the same
				// set.
				var readerSettings = new XmlReaderSettings();

				foreach (var schemaBytes in m_schemasBytes)
				{
					// A schema that fails to parse raises through the handler and is reported as a
					// SchemaError with an empty path.
					readerSettings.Schemas.Add(XmlSchema.Read(new MemoryStream(schemaBytes),
															  ValidationHandler));
				}

				readerSettings.CloseInput = true;
				// The handler throws, so validation stops at the first error instead of collecting
				// them all.
				readerSettings.ValidationEventHandler += ValidationHandler;
				readerSettings.ValidationType = ValidationType.Schema;

				using (var reader = XmlReader.Create(new MemoryStream(xmlToValidate),
													 readerSettings))
				{
					// The path is tracked while reading, so when the handler throws, m_xPath names
					// the element being read. For example, with an error inside <a><b>, the path
					// is "/a/b".
					while (reader.Read())
					{
						// EmptyElements can not be reached by readers.
						// So, they have to be found by checking for isEmptyElement.
						if (!reader.IsEmptyElement)
						{
							// Empty elements are skipped because they never produce an EndElement;
							// pushing them would leave a segment that is never popped.
							if (reader.NodeType == XmlNodeType.Element)
							{
								m_xPath = m_xPath + @"/" + reader.Name;
							}
							else if (reader.NodeType == XmlNodeType.EndElement)
							{
								// Find the position of the last occurence of die delimiter ("/")
								var pos = m_xPath.LastIndexOf(@"/", StringComparison.InvariantCulture);
								// Pops the last segment: "/a/b" becomes "/a".
								m_xPath = m_xPath.Remove(pos, m_xPath.Length - pos);
							}
						}
					}
				}
			}
			catch (UnauthorizedAccessException)
			{
				// Access errors are rethrown rather than reported as schema errors.
				throw;
			}
			catch (Exception ex)
			{
				// Any other failure, such as malformed XML or a schema violation, becomes an
				// invalid result with the path reached so far.
				return new ValidationResult(new SchemaError(ex.Message, m_xPath));
			}

			return new ValidationResult();
		}

		/// <summary>
		/// Validation Handler for all Xmls
		/// Throws on every validation error.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="args">Args like error message and exceptions</param>
		private void ValidationHandler(object sender, ValidationEventArgs args)
		{
			// Throwing here aborts Read and lands in Validate's catch, which turns the message
			// into a SchemaError.
			throw new ArgumentException(args.Message + Environment.NewLine);
		}
	}

	/// <summary>
	/// Results if the validation failed
	/// </summary>
	public class SchemaError
	{
		/// <summary>
		/// Gets the message.
		/// </summary>
		/// <value>The message.</value>
		public String Message { get; private set; }

		/// <summary>
		/// Gets the X path.
		/// </summary>
		/// <value>The Xpath</value>
		public String XPath { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SchemaError"/> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="xpath">The xpath.</param>
		public SchemaError(String message, String xpath)
		{
			Message = message;
			XPath = xpath;
		}
	}

	/// <summary>
	/// The class provides to save the result by validation a configuration file.
	/// </summary>
	public class ValidationResult
	{
		/// <summary>
		/// If validation was successful
		/// </summary>
		/// <value>Returns true, if validation was successful
		/// Returns false if validation failed</value>
		public Boolean IsValid { get; private set; }

		/// <summary>
		/// Gets the error.
		/// </summary>
		/// <value>The error.</value>
		public SchemaError Error { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationResult"/> class.
		/// </summary>
		public ValidationResult()
		{
			// The parameterless constructor means success, with Error null.
			IsValid = true;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ValidationResult"/> class.
		/// </summary>
		/// <param name="error">The error.</param>
		public ValidationResult(SchemaError error)
		{
			// IsValid stays false here, so any result built with an error counts as invalid.
			Error = error;
		}
	}
}
