/*
 * Carries the outcome of an operation as an integer code, together with a message, a ConfigID and
 * lock information, and defines codes 0 to 11 as constants. GetErrorMessage turns a code into a
 * short English text. The single-object HasError and both IsSucceeded overloads return true when
 * the code equals the expected value. The list HasError returns true as soon as one entry does not
 * equal it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ReturnValueDto
{
    
    /// <summary>
    /// Code 0 is the value the parameterless IsSucceeded checks against; the other constants are
    /// the codes GetErrorMessage has texts for.
    /// </summary>
    public const int RETURNVALUE_OKAY = 0;
    
    public const int RETURNVALUE_REMOTE_EXCEPTION = 1;
    
    public const int RETURNVALUE_ELEMENT_NOT_FOUND_EXCEPTION = 2;
    
    public const int RETURNVALUE_NOT_WRITABLE_EXCEPTION = 3;
    
    public const int RETURNVALUE_ILLEGAL_ARGUMENT_EXCEPTION = 4;
    
    public const int RETURNVALUE_MESSAGING_UNACCESSIBLE_EXCEPTION = 5;
    
    public const int RETURNVALUE_UNKNOWN_CLIENTID_EXCEPTION = 6;
    
    public const int RETURNVALUE_CACHE_REBUILD_IN_PROGRESS = 7;
    
    public const int RETURNVALUE_QUEUED_IN_TRANSACTION = 8;
    
    public const int RETURNVALUE_WRONG_TRANSACTION_IDENTIFICATION = 9;
    
    public const int RETURNVALUE_TRANSACTION_TIMEOUT = 10;
    
    public const int RETURNVALUE_CANNOT_INSERT_IN_TRANSACTION = 11;
    
    private string messageField;
    
    private string configIDField;
    
    private int returnValueField;
    
    private GerLockInfo itsLockDtoField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Message
    {
        get
        {
            return this.messageField;
        }
        set
        {
            this.messageField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ConfigID
    {
        get
        {
            return this.configIDField;
        }
        set
        {
            this.configIDField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int ReturnValue
    {
        get
        {
            return this.returnValueField;
        }
        set
        {
            this.returnValueField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerLockInfo ItsLockDto
    {
        get
        {
            return this.itsLockDtoField;
        }
        set
        {
            this.itsLockDtoField = value;
        }
    }

    public static void FastCopy(ReturnValueDto source, ReturnValueDto target)
    {
        target.Message = source.Message;
        target.ConfigID = source.ConfigID;
        target.ReturnValue = source.ReturnValue;
        // The lock info is assigned as it is, without calling any copy method on it.
        target.ItsLockDto = source.ItsLockDto;
    }

    public virtual object FastCopy()
    {
        ReturnValueDto newObject = new ReturnValueDto();
        ReturnValueDto.FastCopy(this, newObject);
        return newObject;
    }

    public ReturnValueDto()
    {
    }

    /// <summary>
    /// Sets only the code and the ConfigID; Message stays null.
    /// </summary>
    public ReturnValueDto(int returnValue, string configId)
    {
        this.ReturnValue = returnValue;
        this.ConfigID = configId;
    }

    /// <summary>
    /// Tests for equality with any expected code. Example: a DTO with ReturnValue 8 returns true
    /// for IsSucceeded(8) and false for IsSucceeded().
    /// </summary>
    public bool IsSucceeded(int expectedReturnValue)
    {
        return HasError(this, expectedReturnValue);
    }

    public bool IsSucceeded()
    {
        return HasError(this, ReturnValueDto.RETURNVALUE_OKAY);
    }

    public static string GetErrorMessage(int errorValue)
    {
        // Each defined constant has its own text, and any other number, such as -1 or 12, falls to
        // the default text.
        switch (errorValue)
        {
            case ReturnValueDto.RETURNVALUE_CACHE_REBUILD_IN_PROGRESS:
                return "cache rebuild in progress";
            case ReturnValueDto.RETURNVALUE_CANNOT_INSERT_IN_TRANSACTION:
                return "cannot insert in transaction";
            case ReturnValueDto.RETURNVALUE_ELEMENT_NOT_FOUND_EXCEPTION:
                return "element not found";
            case ReturnValueDto.RETURNVALUE_ILLEGAL_ARGUMENT_EXCEPTION:
                return "illegal argument";
            case ReturnValueDto.RETURNVALUE_MESSAGING_UNACCESSIBLE_EXCEPTION:
                return "messaging unaccessible";
            case ReturnValueDto.RETURNVALUE_NOT_WRITABLE_EXCEPTION:
                return "not writable";
            case ReturnValueDto.RETURNVALUE_OKAY:
                return "okay";
            case ReturnValueDto.RETURNVALUE_QUEUED_IN_TRANSACTION:
                return "queued in transaction";
            case ReturnValueDto.RETURNVALUE_REMOTE_EXCEPTION:
                return "remote exception";
            case ReturnValueDto.RETURNVALUE_TRANSACTION_TIMEOUT:
                return "transaction timeout";
            case ReturnValueDto.RETURNVALUE_UNKNOWN_CLIENTID_EXCEPTION:
                return "unknown client id";
            case ReturnValueDto.RETURNVALUE_WRONG_TRANSACTION_IDENTIFICATION:
                return "wrong transaction id";
            default:
                return "unknown return value";
        }
    }

    public static bool HasError(ReturnValueDto rvd, int expectedRetval)
    {
        // True exactly when the code equals expectedRetval. rvd is read without a null check, so
        // passing null throws a NullReferenceException.
        if ((rvd.ReturnValue == expectedRetval))
        {
            return true;
        }
        return false;
    }

    public static bool HasError(IList<ReturnValueDto> retvals, int expectedRetval)
    {
        // Stops at the first entry whose code differs from expectedRetval and returns true, and an
        // empty list returns false. Example: codes 0, 0 and 2 checked against 0 give true at the
        // third entry.
        foreach (ReturnValueDto retval in retvals)
        {
            if ((retval.IsSucceeded(expectedRetval) == false))
            {
                return true;
            }
        }
        return false;
    }
}
}
