using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api.Rendering
{
    /**
* Content types for the Content result from the GeneralMailingRenderer class.
 */
    [ComVisible(true)]
    public enum ContentType
    {
         /**
        * <p>An instance of the rendered mailing or message has an type <code>HTML_TEXT</code> if its provided mailing
        * or message type is {@link com.zaltetia.xpro.api.Mailing.MailingType} is one of the following:
        * {@link com.zaltetia.xpro.api.MailingMailingType.MASS_MAILING}, {@link com.zaltetia.xpro.api.MailingMailingType.ACTION_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.SUBSCRIPTION_WELCOME_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_INTERVAL_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_BIRTHDAY_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_ANNIVERSARY_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_REMINDER_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_FOLLOW_UP_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.SPLIT_TEST_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.SINGLE_MAILING}.<p>
        *
        * <p>The mailing or message has been build either with {@link BuildMode#NORMAL} or if the build mode is the
        * {@link BuildMode#PREVIEW} and the mailing or message is other than {@link com.zaltetia.xpro.api.MailingMailingType.ACTION_MAILING} or {@link com.zaltetia.xpro.api.MailingMailingType.SINGLE_PASSWORD_PROVIDER}.</p>
        */
        [ComVisible(true)]
        [ContentTypeAttr(0)]
        HTML_TEXT,
        /**
        * <p>An instance of the rendered mailing or message provides the type <code>PLAIN_TEXT</code> if its provided mailing
        * or message type is {@link com.zaltetia.xpro.api.Mailing.MailingType} is one of the following:
        * {@link com.zaltetia.xpro.api.MailingMailingType.MASS_MAILING}, {@link com.zaltetia.xpro.api.MailingMailingType.ACTION_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.SUBSCRIPTION_WELCOME_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_INTERVAL_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_BIRTHDAY_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_ANNIVERSARY_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_REMINDER_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.TIME_TRIGGER_FOLLOW_UP_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.SPLIT_TEST_MAILING},
        * {@link com.zaltetia.xpro.api.MailingMailingType.SINGLE_MAILING}.<p>
        *
        * <p>The mailing or message in the <code>content</code> element has been build either with {@link BuildMode#NORMAL} or if the build mode is the
        * {@link BuildMode#PREVIEW} and the mailing or message <code>mailingType</code> its mailing or message type is other than {@link com.zaltetia.xpro.api.MailingMailingType.ACTION_MAILING} and
        * {@link com.zaltetia.xpro.api.MailingMailingType.SINGLE_PASSWORD_PROVIDER}.</p>
        */
        [ComVisible(true)]
        [ContentTypeAttr(1)]
        PLAIN_TEXT,
        /**
        * <p>An instance of the rendered mailing or message has an type <code>MULTIPART</code> if its provided mailing
        * or message type is {@link com.zaltetia.xpro.api.Mailing.TYPE}. has already set its Mailing type correctly.<p>
        *
        * <p>The mailing or message in the <code>content</code> element is obsolete and should not be used.</p>
        *
        * @deprecated This content type has become obsolete in the course of being refactored.
        */
        [ComVisible(true)]
        [ContentTypeAttr(2)]
        MULTIPART,
        /**
        * <p>An instance of the rendered mailing or message provides type <code>SYSTEM</code> if the build mode is
        * <code>NORMAL</code> but the mailing or message has not set its mailing type correctly.</p>
        */
        [ComVisible(true)]
        [ContentTypeAttr(-1)]
        SYSTEM,
        /**
        * <p>An instance of the rendered mailing or message has an type <code>UNKNOWN</code> if the build mode
        * is<code>PREVIEW</code> and the mailing type of the rendered mailing or message <code>mailingType</code> in the
        * provided messing or message <code>MailingType.ACTION_MAILING</code> or if the mailing or message type is unset (<code>MailingType.UNKNOWN</code>).
        */
        [ComVisible(true)]
        [ContentTypeAttr(-2)]
        UNKNOWN
    }
}
