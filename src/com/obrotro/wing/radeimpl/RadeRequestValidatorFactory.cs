/* 
*	The error key constants.
*/using System;
using com.obrotro.wing.config;
using com.obrotro.wing.core.xmlclient.util;
using com.obrotro.wing.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.util;

/* *
*  The <CODE>RadeRequestValidatorFactory</CODE> class is a factory class to create a validator
*  based on a global configuration.
*/
namespace com.obrotro.wing
{
    namespace radeimpl
    {
        public partial class RadeRequestValidatorFactory
        {
            /// <summary>
            /// Error key written to the out slot when reading or compiling the rules raises
            /// IllegalArgumentException.
            /// </summary>
            public const string LOG_ERROR_INVALID_RULESET_KEY = "RadeService" + ".Config.Log.InvalidValidationRule";

            /// <summary>
            /// Error key written to the out slot when reading the rules resource raises
            /// IOException.
            /// </summary>
            public const string LOG_ERROR_LOAD_FAILED_KEY = "RadeService" 
            + ".Config.Log.NoValidationRulesFile";

            /// <summary>
            /// Resource path of the rules, opened through the environment adaptor's
            /// getResourceAsStream.
            /// </summary>
            private const string RADE_REQUEST_VALIDATION_RULE_FILE = "/RadeValidationRules.conf";/*
            *	Protected constructor.
            */
            [JavaFlags(4)]
            public RadeRequestValidatorFactory()
                : base()
            {
            }
            /* *
            * Finds a corresponding request validation rule depending on the configuration
            * and creates a validator for RADE Requests.
            */

            public static XmlMessageValidator createValidator(GlobalConfiguration globalConfig, StaticEnvironmentAdaptor env, string[] outErrorKey)
            {
                XmlMessageValidator validator;
                // Rules are loaded only when advanced validation is enabled; otherwise an
                // XmlMessageAcceptingValidator is returned and no rules file is read.
                if (globalConfig.getAdvancedRadeRequestValidation())
                {
                    validator = createValidatorInternal(env, outErrorKey);
                }
                else
                {
                    // The empty string signals success to the caller, which compares slot 0
                    // against it.
                    outErrorKey[0] = "";
                    validator = new XmlMessageAcceptingValidator();
                }
                return validator;
            }
            /* *
            * Creates a validator from the validation rules file.
            * On failure the key of the error is set, and null is returned.
            */
            private static XmlMessageValidator createValidatorInternal(StaticEnvironmentAdaptor env, string[] outErrorKey)
            {
                try
                {
                    InputStream stream = env.getResourceAsStream(RADE_REQUEST_VALIDATION_RULE_FILE);
                    try
                    {
                        // The key is cleared before parsing so that a successful return leaves the
                        // empty string; the handlers below overwrite it on failure.
                        outErrorKey[0] = "";
                        return new XmlMessageRegexValidator(parseRules(stream));
                    }
                    finally
                    {
                        // The finally closes the stream whether parsing succeeds or throws, and an
                        // IOException from close is reported like a load failure.
                        stream.close();
                    }
                }
                catch (IOException)
                {
                    outErrorKey[0] = LOG_ERROR_LOAD_FAILED_KEY;
                }
                catch (java.lang.IllegalArgumentException)
                {
                    outErrorKey[0] = LOG_ERROR_INVALID_RULESET_KEY;
                }
                // Reached only after a handled failure, so a null validator always comes with a
                // non-empty key.
                return null;
            }
            /* *
            * Parses validation rules.
            */
            [JavaThrownExceptions("2;java/io/UnsupportedEncodingException;java/io/IOException;")]
            private static StringRegexMap parseRules(InputStream stream)
            {
                StringRegexMap ruleSet = new StringRegexMap();
                // The stream is read in properties format, and every key becomes a map entry
                // holding its value compiled as a Regex; for example Name=[a-z]+ maps Name to a
                // Regex of [a-z]+.
                PropertyResourceBundle rules = new PropertyResourceBundle(stream);
                Enumeration e = rules.getKeys();
                while (e.hasMoreElements())
                {
                    string key = ((string)e.nextElement());
                    ruleSet.put(key, new Regex(rules.getString(key)));
                }
                return ruleSet;
            }
            /// <summary>
            /// The attribute declares CloneNotSupportedException; the shallow copy itself comes
            /// from base.MemberwiseClone after ObjectImpl.clone runs.
            /// </summary>
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
