/*
 * Maps readable names to private-use code points in three icon fonts, and defines the string
 * tokens that name playback actions. A char constant only draws its icon when the text is shown in
 * the matching icon font; in any other font it appears as a blank or placeholder glyph. Nothing
 * here is computed at runtime, so changing an icon means replacing its code point here.
 */
using System;
namespace NortaVex
{
    public class Constants
    {
        //FONT AWESOME
        public const char FAChevronDown = '\uF078';
        /// <summary>
        /// Several names share a code point across groups; for example, FAChevronLeft and
        /// FAProChevronLeft are both F053. They remain separate constants, so editing one leaves
        /// the other unchanged.
        /// </summary>
        public const char FAChevronLeft = '\uF053';
        public const char FAChevronRight = '\uF054';
        public const char FAChevronUp = '\uF077';
        public const char FAMusic = '\uF001';
        public const char FAInformationO = '\uF05A';
        public const char FAQuestionO = '\uF29C';
        public const char FAEnvelopeO = '\uF003';
        public const char FAUserCircleO = '\uF2BE';
        public const char FAEllipsisH = '\uF141';
        public const char FAEllipsisV = '\uF142';
        public const char FACircleClear = '\uF057';
        public const char FAPlay = '\uF04B';
        public const char FAPause = '\uF04C';
        public const char FABackward = '\uF048';
        public const char FAForward = '\uF051';
        public const char FAShuffle = '\uF074';
        /// <summary>
        /// FARepeat holds F079, the same value as FAProRetweet, while FAProRepeat uses F363. The
        /// glyph shown depends on the font applied, not on the constant's name.
        /// </summary>
        public const char FARepeat = '\uF079';


        //FONT AWESOME PRO
        public const char FAProRetweet = '\uF079';
        public const char FAProRetweetAlt = '\uF361';
        public const char FAProRepeat = '\uF363';
        public const char FAProRepeatAlt = '\uF364';
        public const char FAProRepeat1 = '\uF365';
        public const char FAProRepeat1Alt = '\uF366';
        public const char FAProUserCircle = '\uF2BD';
        public const char FAProLock = '\uF30D';
        public const char FAProEnvelope = '\uF0E0';
        public const char FAProUniversity = '\uF19C';
        public const char FAProChevronDown = '\uF078';
        public const char FAProChevronLeft = '\uF053';
        public const char FAProChevronRight = '\uF054';
        public const char FAProChevronUp = '\uF077';
        public const char FAProEllipsisH = '\uF39B';
        public const char FAProEllipsisV = '\uF39C';
        public const char FAProPlayCircle = '\uF144';
        public const char FAProPauseCircle = '\uF28B';
        public const char FAProFolder = '\uF07B';
        public const char FAProFolderOpen = '\uF07C';
        public const char FAProMusic = '\uF001';
        public const char FAProInformationO = '\uF05A';
        public const char FAProQuestionO = '\uF059';
        /// <summary>
        /// Holds F0E0, the same value as FAProEnvelope.
        /// </summary>
        public const char FAProEnvelopeO = '\uF0E0';
        public const char FAProClone = '\uF24D';
        public const char FAProTrash = '\uF2ED';
        public const char FAProEdit = '\uF044';
        public const char FAProClock = '\uF017';
        public const char FAProHistory = '\uF1DA';
        public const char FAProSave = '\uF0C7';
        public const char FAProCloudDownload = '\uF0ED';
        public const char FAProCheck = '\uF00C';
        public const char FAProWifi = '\uF1EB';
        public const char FAProPlusCircle = '\uF055';
        public const char FAProPlus = '\uF067';
        public const char FAProCheckSquare = '\uF14A';
        public const char FAProCopy = '\uF310';
        public const char FAProFile = '\uF03C';
        public const char FAProFileAudio = '\uF2F8';
        public const char FAProTerms = '\uF15C';

        //Font Apple Music
        public const char Download = '\uEE18';
        public const char ApplePlusO = '\uF023';
        public const char AppleList = '\uEE16';
        public const char AppleQueue = '\uEE05';
        public const char AppleClear = '\uF009';
        public const char AppleClearFilled = '\uF049';
        public const char AppleUser = '\uEE00';
        public const char MenuCircle = '\uF014';

        //ACTIONS
        public static String ACTION_PLAY = "action_play";
        public static String ACTION_PAUSE = "action_pause";
        public static String ACTION_NEXT = "action_next";
        public static String ACTION_PREVIOUS = "action_previous";
        public static String ACTION_STOP = "action_stop";
    }
}
