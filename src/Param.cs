/*
 * Maps named integer parameter identifiers to static getters and setters, and each of those makes
 * exactly one call to DcdAPI.GetParam or DcdAPI.SetParam with its identifier. Nothing is cached or
 * checked here, so every read asks DcdAPI again and every write sends the caller's int as given.
 * Getters return GetParam's int and setters return SetParam's bool, and a false result is the only
 * failure signal this layer produces. The no-argument DEFAULTS and EXIT methods reuse SetParam
 * with a fixed value of 0. The MinMaxLength setters write a minimum and then a maximum as two
 * calls, and their groups differ in whether the second call depends on the first.
 */
using System.Text;

namespace Terminal.API
{
    /// <summary>
    /// Holds static members only and has no instance fields, so callers use it through the type
    /// name, as in Param.GetCode39Enable(). Sealing it keeps the flat list of identifiers and
    /// wrappers the one place where each parameter number is paired with its accessor.
    /// </summary>
    public sealed class Param
    {
        /// <summary>
        /// Identifiers are public static int fields, not const or readonly, so any code can
        /// reassign one, and from then on every accessor that uses it passes the new number to
        /// DcdAPI. LONG_RANGE_INPUT_MODE is 0, which makes zero a real parameter identifier in this
        /// table and not an unset marker.
        /// </summary>
        public static int LONG_RANGE_INPUT_MODE         = 0;
        public static int LONG_RANGE_ENABLE_SPOT        = 1;
        /// <summary>
        /// The low block jumps from 1 to 8 and from 10 to 32. The accessors pass whatever number
        /// the field holds, with no check that it lies in any range.
        /// </summary>
        public static int IMAGER_ILLUMINATE_ENABLE      = 8;
        public static int IMAGER_AIM_MODE               = 9;
        public static int IMAGER_AIM_ENABLE             = 10;
        /// <summary>
        /// GOOD_READ_COUNT through IMAGER_BRIGHTNESS are consecutive, running from 32 to 42 (0x20
        /// to 0x2A).
        /// </summary>
        public static int GOOD_READ_COUNT               = 32;
        public static int GOOD_READ_TONE                = 33;
        public static int GOOD_READ_DURATION            = 34;
        public static int LONG_RANGE_SPOT_TIME          = 35;
        public static int LONG_RANGE_RELEASE_TIME       = 36;
        public static int SEND_CODE_ID                  = 37;
        public static int LABEL_PREFIX                  = 38;
        public static int LABEL_SUFFIX                  = 39;
        public static int LABEL_SEPARATOR               = 40;
        public static int IMAGER_AIM_TIMEOUT            = 41;
        /// <summary>
        /// IMAGER_BRIGHTNESS (42) and IMAGING_BRIGHTNESS (0xC28 = 3112) are different identifiers,
        /// so their accessors read and write different parameters.
        /// </summary>
        public static int IMAGER_BRIGHTNESS             = 42;
        
        /// <summary>
        /// The identifiers from here to EXIT_AND_COMMIT sit at 0xFF00 (65280) and above, far above
        /// the per-symbology blocks, which end at 0xD2F (3375).
        /// </summary>
        public static int LABEL_PROG_ENABLE             = 0xFF00;                      
        public static int BEEPER_VOLUME                 = 0xFF20;                     
        /// <summary>
        /// DEFAULTS_MINIMUM through EXIT_AND_COMMIT are seven consecutive numbers, 0xFF39 (65337)
        /// to 0xFF3F (65343). The methods below that write them pass 0 as the value.
        /// </summary>
        public static int DEFAULTS_MINIMUM              = 0xFF39;
        public static int DEFAULTS_MAXIMUM              = 0xFF3A;
        public static int DEFAULTS_FACTORY              = 0xFF3B;
        public static int DEFAULTS_REGISTRY             = 0xFF3C;
        public static int EXIT_AND_RESTORE              = 0xFF3D;
        public static int EXIT_AND_SAVE                 = 0xFF3E;
        public static int EXIT_AND_COMMIT               = 0xFF3F;    
        
        /// <summary>
        /// In the 0x100 block, CODE39, TRIOPTIC and PHARMA39 put their switches at offsets 0x00 to
        /// 0x13 and their length, redundancy and user ID settings from offset 0x20 upward. For
        /// example, CODE39_ENABLE is 0x100 = 256 and CODE39_MIN_LENGTH is 0x120 = 288.
        /// </summary>
        public static int CODE39_ENABLE                 = 0x100;
        public static int CODE39_LEVEL                  = 0x101;
        public static int CODE39_ENABLE_CHECK           = 0x102;
        public static int CODE39_SEND_CHECK             = 0x103;
        public static int CODE39_CONCATENATE            = 0x104; 
        public static int CODE39_FULL_ASCII             = 0x105;
        /// <summary>
        /// CODE39_MIN_LENGTH (288) and CODE39_MAX_LENGTH (289) are adjacent. SetCode39MinMaxLength
        /// writes them in that order.
        /// </summary>
        public static int CODE39_MIN_LENGTH             = 0x120;
        public static int CODE39_MAX_LENGTH             = 0x121;
        public static int CODE39_REDUNDANCY             = 0x122;
        public static int CODE39_USER_ID                = 0x123;

        /// <summary>
        /// TRIOPTIC interleaves with the Code39 numbering: its switches take 0x108 and 0x109, and
        /// its redundancy and user ID continue the 0x12x run at 0x124 and 0x125.
        /// </summary>
        public static int TRIOPTIC_ENABLE               = 0x108;
        public static int TRIOPTIC_LEVEL                = 0x109;
        public static int TRIOPTIC_REDUNDANCY           = 0x124;          
        public static int TRIOPTIC_USER_ID              = 0x125;
        
        /// <summary>
        /// PHARMA39 switches start at 0x110 and skip 0x111. Its redundancy and user ID take 0x126
        /// and 0x127, the last two numbers of the 0x120 run.
        /// </summary>
        public static int PHARMA39_ENABLE               = 0x110;
        public static int PHARMA39_SEND_CHECK           = 0x112;
        public static int PHARMA39_SEND_START           = 0x113;
        public static int PHARMA39_REDUNDANCY           = 0x126;                  
        public static int PHARMA39_USER_ID              = 0x127;
        
        /// <summary>
        /// S25, M25 and I25 share the 0x200 block. Their switch groups start eight apart (0x200,
        /// 0x208, 0x210), and their length-to-user-ID groups start four apart (0x220, 0x224,
        /// 0x228).
        /// </summary>
        public static int S25_ENABLE                    = 0x200;
        public static int S25_LEVEL                     = 0x201;
        public static int S25_ENABLE_CHECK              = 0x202;
        public static int S25_SEND_CHECK                = 0x203;
        public static int S25_2_BAR_START               = 0x204;
        /// <summary>
        /// S25_MIN_LENGTH is 0x220 = 544 and S25_MAX_LENGTH is 0x221 = 545. SetS25MinMaxLength
        /// sends 544 first and sends 545 only if that call succeeds.
        /// </summary>
        public static int S25_MIN_LENGTH                = 0x220;
        public static int S25_MAX_LENGTH                = 0x221;
        public static int S25_REDUNDANCY                = 0x222;
        public static int S25_USER_ID                   = 0x223;
        
        /// <summary>
        /// Each M25 identifier is eight above its S25 counterpart for switches (0x208 against
        /// 0x200) and four above for the length group (0x224 against 0x220).
        /// </summary>
        public static int M25_ENABLE                    = 0x208;
        public static int M25_LEVEL                     = 0x209;
        public static int M25_ENABLE_CHECK              = 0x20A;
        public static int M25_SEND_CHECK                = 0x20B;
        public static int M25_MIN_LENGTH                = 0x224;
        public static int M25_MAX_LENGTH                = 0x225;
        public static int M25_REDUNDANCY                = 0x226;                
        public static int M25_USER_ID                   = 0x227;
        
        /// <summary>
        /// I25 has the extra I25_CASE_CODE switch at 0x214. Its user ID ends the 0x22x run at 0x22B
        /// = 555.
        /// </summary>
        public static int I25_ENABLE                    = 0x210;
        public static int I25_LEVEL                     = 0x211;
        public static int I25_ENABLE_CHECK              = 0x212;
        public static int I25_SEND_CHECK                = 0x213;
        public static int I25_CASE_CODE                 = 0x214;
        public static int I25_MIN_LENGTH                = 0x228;
        public static int I25_MAX_LENGTH                = 0x229;
        public static int I25_REDUNDANCY                = 0x22A;        
        public static int I25_USER_ID                   = 0x22B;
        
        /// <summary>
        /// CODABAR takes 0x300 to 0x307 for switches, skipping 0x304 between SEND_CHECK and
        /// SEND_START, and 0x320 to 0x323 for lengths, redundancy and user ID.
        /// </summary>
        public static int CODABAR_ENABLE                = 0x300;
        public static int CODABAR_LEVEL                 = 0x301;
        public static int CODABAR_ENABLE_CHECK          = 0x302;
        public static int CODABAR_SEND_CHECK            = 0x303; 
        public static int CODABAR_SEND_START            = 0x305;
        public static int CODABAR_CLSI                  = 0x306;
        public static int CODABAR_WIDE_GAPS             = 0x307;
        public static int CODABAR_MIN_LENGTH            = 0x320;
        public static int CODABAR_MAX_LENGTH            = 0x321;
        public static int CODABAR_REDUNDANCY            = 0x322; 
        public static int CODABAR_USER_ID               = 0x323;
        
        /// <summary>
        /// CODE93 and CODE128 share the 0x400 block. CODE93 uses 0x400 and 0x401 for switches and
        /// 0x420 to 0x423 for its lengths, redundancy and user ID.
        /// </summary>
        public static int CODE93_ENABLE                 = 0x400;
        public static int CODE93_LEVEL                  = 0x401;
        public static int CODE93_MIN_LENGTH             = 0x420;
        public static int CODE93_MAX_LENGTH             = 0x421;
        public static int CODE93_REDUNDANCY             = 0x422; 
        public static int CODE93_USER_ID                = 0x423;
        
        /// <summary>
        /// CODE128 switches run from 0x408 = 1032 to 0x40E, skipping 0x40A, 0x40B and 0x40D. Its
        /// length group starts at 0x424, right after CODE93_USER_ID at 0x423.
        /// </summary>
        public static int CODE128_ENABLE                = 0x408;
        public static int CODE128_LEVEL                 = 0x409;
        public static int CODE128_ENABLE_UCC128         = 0x40C;
        public static int CODE128_ISBT_CONCATENATE      = 0x40E;                  
        public static int CODE128_MIN_LENGTH            = 0x424;
        public static int CODE128_MAX_LENGTH            = 0x425;
        public static int CODE128_REDUNDANCY            = 0x426;         
        public static int CODE128_USER_ID               = 0x427;
        
        /// <summary>
        /// The 0x500 block holds UPCA, UPCE, EAN13, EAN8 and EAN_EXT. Their switch groups start at
        /// 0x500, 0x508, 0x510, 0x518 and 0x51C, and their redundancy and user ID pairs follow from
        /// 0x520 two at a time, with no length identifiers.
        /// </summary>
        public static int UPCA_ENABLE                   = 0x500;
        public static int UPCA_LEVEL                    = 0x501;
        public static int UPCA_SEND_CHECK               = 0x502;
        public static int UPCA_SEND_SYS                 = 0x503;
        public static int UPCA_TO_EAN13                 = 0x504;
        /// <summary>
        /// With no length identifiers for UPCA, redundancy comes straight after the switches at
        /// 0x520 = 1312, and the user ID is 0x521.
        /// </summary>
        public static int UPCA_REDUNDANCY               = 0x520;  
        public static int UPCA_USER_ID                  = 0x521;
        
        /// <summary>
        /// UPCE0_ENABLE is the only identifier in the UPCE group with a 0 in its name, and
        /// GetUPCE0Enable and SetUPCE0Enable carry the same spelling. The rest of the group uses
        /// the UPCE_ prefix.
        /// </summary>
        public static int UPCE0_ENABLE                  = 0x508;
        public static int UPCE_LEVEL                    = 0x509;
        public static int UPCE_SEND_CHECK               = 0x50A;
        public static int UPCE_SEND_SYS                 = 0x50B;
        public static int UPCE_TO_UPCA                  = 0x50C;
        public static int UPCE_REDUNDANCY               = 0x522;   
        public static int UPCE_USER_ID                  = 0x523;
        
        /// <summary>
        /// EAN13 fills eight switch numbers, 0x510 to 0x517, the most in the 0x500 block. Its
        /// redundancy and user ID follow at 0x524 and 0x525.
        /// </summary>
        public static int EAN13_ENABLE                  = 0x510;
        public static int EAN13_LEVEL                   = 0x511;
        public static int EAN13_SEND_CHECK              = 0x512;
        public static int EAN13_SEND_SYS                = 0x513;
        public static int EAN13_TO_ISBN                 = 0x514;
        public static int EAN13_TO_ISSN                 = 0x515;
        public static int EAN13_4_DIGIT_CHECK           = 0x516;
        public static int EAN13_5_DIGIT_CHECK           = 0x517;
        public static int EAN13_REDUNDANCY              = 0x524;        
        public static int EAN13_USER_ID                 = 0x525;
        
        /// <summary>
        /// EAN8 switches take 0x518 to 0x51B, and the four EAN_EXT switches take the next four
        /// numbers, 0x51C to 0x51F.
        /// </summary>
        public static int EAN8_ENABLE                   = 0x518;
        public static int EAN8_LEVEL                    = 0x519;
        public static int EAN8_SEND_CHECK               = 0x51A;
        public static int EAN8_TO_EAN13                 = 0x51B;
        public static int EAN8_REDUNDANCY               = 0x526;        
        public static int EAN8_USER_ID                  = 0x527;   
        
        /// <summary>
        /// The EAN_EXT settings have no level or user ID identifier. Their one redundancy value
        /// sits at 0x528, directly after EAN8_USER_ID at 0x527.
        /// </summary>
        public static int EAN_EXT_ENABLE_2_DIGIT        = 0x51C;
        public static int EAN_EXT_ENABLE_5_DIGIT        = 0x51D;
        public static int EAN_EXT_ENABLE_CODE128        = 0x51E;
        public static int EAN_EXT_REQUIRE               = 0x51F;
        public static int EAN_EXT_REDUNDANCY            = 0x528;       
        
        /// <summary>
        /// The 0x600 block holds CODE11_USER_ID at 0x623 and the MSI identifiers at 0x608 to 0x60C
        /// and 0x624 to 0x627. MSI_MIN_LENGTH is 0x624 = 1572.
        /// </summary>
        public static int CODE11_USER_ID                = 0x623;
        public static int MSI_ENABLE                    = 0x608;
        public static int MSI_LEVEL                     = 0x609;
        public static int MSI_REQUIRE_2_CHECK           = 0x60A;
        public static int MSI_SEND_CHECK                = 0x60B;
        public static int MSI_CHECK_2_MOD_11            = 0x60C;
        public static int MSI_MIN_LENGTH                = 0x624;
        public static int MSI_MAX_LENGTH                = 0x625;
        public static int MSI_REDUNDANCY                = 0x626; 
        public static int MSI_USER_ID                   = 0x627; 
        
        /// <summary>
        /// RSS14, RSS_LIMIT and RSS_EXP share the 0x800 block, with switch groups at 0x800, 0x808
        /// and 0x810 and their remaining settings from 0x820 upward.
        /// </summary>
        public static int RSS14_ENABLE                  = 0x800;
        public static int RSS14_LEVEL                   = 0x801;
        public static int RSS14_TO_UCC128               = 0x804;
        public static int RSS14_REQUIRE_2D              = 0x805;
        public static int RSS14_REDUNDANCY              = 0x820;
        public static int RSS14_USER_ID                 = 0x821;
        
        /// <summary>
        /// RSS_LIMIT copies the RSS14 layout eight numbers higher for switches (0x808 against
        /// 0x800) and two higher for redundancy and user ID (0x822 against 0x820).
        /// </summary>
        public static int RSS_LIMIT_ENABLE              = 0x808;
        public static int RSS_LIMIT_LEVEL               = 0x809;
        public static int RSS_LIMIT_TO_UCC128           = 0x80C;
        public static int RSS_LIMIT_REQUIRE_2D          = 0x80D;
        public static int RSS_LIMIT_REDUNDANCY          = 0x822;   
        public static int RSS_LIMIT_USER_ID             = 0x823;
        
        public static int RSS_EXP_ENABLE                = 0x810;
        public static int RSS_EXP_LEVEL                 = 0x811;
        public static int RSS_EXP_TO_UCC128             = 0x814;
        public static int RSS_EXP_REQUIRE_2D            = 0x815;
        /// <summary>
        /// RSS_EXP is the only RSS group with length identifiers, so its run from 0x824 = 2084
        /// holds four numbers where the other two groups hold two.
        /// </summary>
        public static int RSS_EXP_MIN_LENGTH            = 0x824;
        public static int RSS_EXP_MAX_LENGTH            = 0x825;
        public static int RSS_EXP_REDUNDANCY            = 0x826;
        public static int RSS_EXP_USER_ID               = 0x827; 
        
        /// <summary>
        /// PDF417, MICROPDF417 and COMPOSITE share the 0xA00 block and have no LEVEL or REDUNDANCY
        /// identifiers. Each length group puts min and max at its first two numbers and the user ID
        /// at its fourth; PDF417 uses 0xA20 = 2592, 0xA21 and 0xA23.
        /// </summary>
        public static int PDF417_ENABLE                 = 0xA00;
        public static int PDF417_MIN_LENGTH             = 0xA20;
        public static int PDF417_MAX_LENGTH             = 0xA21;
        public static int PDF417_USER_ID                = 0xA23;
                              
        public static int MICROPDF417_ENABLE            = 0xA08;
        public static int MICROPDF417_MIN_LENGTH        = 0xA24;
        public static int MICROPDF417_MAX_LENGTH        = 0xA25;
        public static int MICROPDF417_USER_ID           = 0xA27;
        
        /// <summary>
        /// COMPOSITE adds COMPOSITE_TO_UCC128 at 0xA14. Its length group sits at 0xA28 to 0xA2B,
        /// with the user ID at 0xA2B.
        /// </summary>
        public static int COMPOSITE_ENABLE              = 0xA10;
        public static int COMPOSITE_TO_UCC128           = 0xA14;
        public static int COMPOSITE_MIN_LENGTH          = 0xA28;
        public static int COMPOSITE_MAX_LENGTH          = 0xA29;           
        public static int COMPOSITE_USER_ID             = 0xA2B;                 
        
        /// <summary>
        /// DATAMATRIX, MAXICODE, QRCODE and AZTEC fill the 0xB00 block the same way. Their enable
        /// identifiers are at 0xB00, 0xB08, 0xB10 and 0xB18, and their four-number
        /// length-and-user-ID groups start at 0xB20 = 2848.
        /// </summary>
        public static int DATAMATRIX_ENABLE             = 0xB00;
        public static int DATAMATRIX_MIN_LENGTH         = 0xB20;
        public static int DATAMATRIX_MAX_LENGTH         = 0xB21;
        public static int DATAMATRIX_USER_ID            = 0xB23;
           
        public static int MAXICODE_ENABLE               = 0xB08;
        public static int MAXICODE_MIN_LENGTH           = 0xB24;
        public static int MAXICODE_MAX_LENGTH           = 0xB25;
        public static int MAXICODE_USER_ID              = 0xB27;
    
        public static int QRCODE_ENABLE                 = 0xB10;
        public static int QRCODE_MIN_LENGTH             = 0xB28;
        public static int QRCODE_MAX_LENGTH             = 0xB29;
        public static int QRCODE_USER_ID                = 0xB2B;
        
        /// <summary>
        /// AZTEC_ENABLE_RUNES at 0xB1A is the only switch in the 0xB00 block besides the four
        /// enable identifiers.
        /// </summary>
        public static int AZTEC_ENABLE                  = 0xB18;
        public static int AZTEC_ENABLE_RUNES            = 0xB1A;
        public static int AZTEC_MIN_LENGTH              = 0xB2C;
        public static int AZTEC_MAX_LENGTH              = 0xB2D;
        public static int AZTEC_USER_ID                 = 0xB2F;
             
        /// <summary>
        /// The OCR identifiers sit at 0xC02, 0xC03, 0xC21 and 0xC22. None of them is an enable
        /// switch.
        /// </summary>
        public static int OCR_ENABLE_CHECK              = 0xC02;
        public static int OCR_CHECK_MOD_36              = 0xC03;
        public static int OCR_USER_ID                   = 0xC21;
        public static int OCR_FONT                      = 0xC22;
        
        /// <summary>
        /// The IMAGING switches take 0xC08 to 0xC0A. Its numeric settings run from 0xC23 to 0xC2B,
        /// directly after OCR_FONT at 0xC22.
        /// </summary>
        public static int IMAGING_ENABLE_LED            = 0xC08;
        public static int IMAGING_LONG_RANGE_FILTER     = 0xC09;
        public static int IMAGING_PREVIEW_MODE          = 0xC0A;
        public static int IMAGING_WIDTH                 = 0xC23;
        public static int IMAGING_HEIGHT                = 0xC24;
        public static int IMAGING_ROTATION              = 0xC25;
        public static int IMAGING_SCALE                 = 0xC26;         
        public static int IMAGING_FORMAT                = 0xC27;
        public static int IMAGING_BRIGHTNESS            = 0xC28;
        public static int IMAGING_EDGE_SHARPNESS        = 0xC29;
        public static int IMAGING_QUALITY               = 0xC2A;
        public static int IMAGING_GAMMA_CORRECTION      = 0xC2B;
        
        /// <summary>
        /// The 0xD00 block holds the RFID and TAG settings. Switches and modes take 0xD00 to 0xD0A,
        /// then a gap-free run goes from TAG_READ_TONE at 0xD20 = 3360 to RFID_READ_REPORT_FREQ at
        /// 0xD2F = 3375.
        /// </summary>
        public static int RFID_CLASS0_ENABLE            = 0xD00;
        public static int RFID_CLASS1_ENABLE            = 0xD01;
        public static int TAG_READ_BEEP_ENABLE          = 0xD08;
        public static int RFID_READ_POWER_MODE          = 0xD09;
        public static int RFID_ALLOW_DUPLICATES         = 0xD0A;
        public static int TAG_READ_TONE                 = 0xD20;
        public static int TAG_READ_DURATION             = 0xD21;
        /// <summary>
        /// TAG_GOOD_WRITE_* and TAG_BAD_WRITE_* come as two count, tone and duration triples, 0xD22
        /// to 0xD24 and 0xD25 to 0xD27.
        /// </summary>
        public static int TAG_GOOD_WRITE_COUNT          = 0xD22;
        public static int TAG_GOOD_WRITE_TONE           = 0xD23;
        public static int TAG_GOOD_WRITE_DURATION       = 0xD24;
        public static int TAG_BAD_WRITE_COUNT           = 0xD25;
        public static int TAG_BAD_WRITE_TONE            = 0xD26;
        public static int TAG_BAD_WRITE_DURATION        = 0xD27;
        public static int RFID_USER_ID                  = 0xD28;
        public static int RFID_MIN_READ_POWER           = 0xD29;
        public static int RFID_MAX_READ_POWER           = 0xD2A;
        public static int RFID_MAX_WRITE_POWER          = 0xD2B;
        public static int RFID_TOTAL_READ_TIME          = 0xD2C;
        public static int RFID_NEW_TAG_READ_TIME        = 0xD2D;
        public static int RFID_MIN_TAG_READ_COUNT       = 0xD2E;
        public static int RFID_READ_REPORT_FREQ         = 0xD2F;
        
        /// <summary>
        /// Each getter passes its identifier to DcdAPI.GetParam and returns the int unchanged.
        /// There is no default, range check or cache, so two calls can return different values if
        /// the parameter changed between them.
        /// </summary>
        public static int GetLongRangeInputMode()
        {
            return DcdAPI.GetParam(LONG_RANGE_INPUT_MODE);
        }
        
        /// <summary>
        /// Reads identifier 1, the only low-block number besides 0 that sits below 8.
        /// </summary>
        public static int GetLongRangeEnableSpot()
        {
            return DcdAPI.GetParam(LONG_RANGE_ENABLE_SPOT);
        }

        /// <summary>
        /// Reads identifier 8. IMAGER_ILLUMINATE_ENABLE, IMAGER_AIM_MODE and IMAGER_AIM_ENABLE are
        /// the consecutive numbers 8, 9 and 10.
        /// </summary>
        public static int GetImagerIlluminateEnable()
        {
            return DcdAPI.GetParam(IMAGER_ILLUMINATE_ENABLE);
        }
        
        public static int GetImagerAimMode()
        {
            return DcdAPI.GetParam(IMAGER_AIM_MODE);
        }

        public static int GetImagerAimEnable()
        {
            return DcdAPI.GetParam(IMAGER_AIM_ENABLE);
        }

        /// <summary>
        /// Same pass-through as the getters above: GOOD_READ_COUNT is 32, so this is
        /// DcdAPI.GetParam(32).
        /// </summary>
        public static int GetGoodReadCount()
        {
            return DcdAPI.GetParam(GOOD_READ_COUNT);
        }
        
        public static int GetGoodReadTone()
        {
            return DcdAPI.GetParam(GOOD_READ_TONE);
        }
        
        public static int GetGoodReadDuration()
        {
            return DcdAPI.GetParam(GOOD_READ_DURATION);
        }
        
        /// <summary>
        /// LONG_RANGE_SPOT_TIME is 35 and LONG_RANGE_RELEASE_TIME is 36. The value comes back as a
        /// raw int, with no unit conversion here.
        /// </summary>
        public static int GetLongRangeSpotTime()
        {
            return DcdAPI.GetParam(LONG_RANGE_SPOT_TIME);
        }

        public static int GetLongRangeReleaseTime()
        {
            return DcdAPI.GetParam(LONG_RANGE_RELEASE_TIME);
        }
                
        public static int GetSendCodeId()
        {
            return DcdAPI.GetParam(SEND_CODE_ID);
        }
                       
        /// <summary>
        /// Prefix, suffix and separator come back as plain ints. Turning one into a char is left to
        /// the caller, e.g. 59 casts to ';'.
        /// </summary>
        public static int GetLabelPrefix()
        {
            return DcdAPI.GetParam(LABEL_PREFIX);
        }
                    
        public static int GetLabelSuffix()
        {
            return DcdAPI.GetParam(LABEL_SUFFIX);
        }
                                       
        public static int GetLabelSeparator()
        {
            return DcdAPI.GetParam(LABEL_SEPARATOR);
        }
                             
        /// <summary>
        /// IMAGER_AIM_TIMEOUT is 41. The raw int is returned, with no unit applied.
        /// </summary>
        public static int GetImagerAimTimeout()
        {
            return DcdAPI.GetParam(IMAGER_AIM_TIMEOUT);
        }
        
        /// <summary>
        /// Reads identifier 42. GetImagingBrightness reads 0xC28, a different parameter.
        /// </summary>
        public static int GetImagerBrightness()
        {
            return DcdAPI.GetParam(IMAGER_BRIGHTNESS);
        }
        

        /// <summary>
        /// Each setter passes its identifier and the caller's int to DcdAPI.SetParam and returns
        /// its bool. No range check is done here, so any int, including a negative one, reaches
        /// SetParam as given.
        /// </summary>
        public static bool SetLongRangeInputMode(int mode)
        {
        	return DcdAPI.SetParam(LONG_RANGE_INPUT_MODE, mode);
        }
        
        /// <summary>
        /// enable is not normalized, so any nonzero value is passed on as is and not turned into 1.
        /// </summary>
        public static bool SetLongRangeEnableSpot(int enable)
        {
        	return DcdAPI.SetParam(LONG_RANGE_ENABLE_SPOT, enable);
        }

        public static bool SetImagerIlluminateEnable(int enable)
        {
        	return DcdAPI.SetParam(IMAGER_ILLUMINATE_ENABLE, enable);
        }
        
        public static bool SetImagerAimMode(int mode)
        {
        	return DcdAPI.SetParam(IMAGER_AIM_MODE, mode);
        }

        public static bool SetImagerAimEnable(int enable)
        {
        	return DcdAPI.SetParam(IMAGER_AIM_ENABLE, enable);
        }

        /// <summary>
        /// val is written to identifier 32 as given. A false return is the only sign the write did
        /// not take, so callers should check it.
        /// </summary>
        public static bool SetGoodReadCount(int val)
        {
            return DcdAPI.SetParam(GOOD_READ_COUNT, val);
        }
        
        public static bool SetGoodReadTone(int val)
        {
            return DcdAPI.SetParam(GOOD_READ_TONE, val);
        }
        
        public static bool SetGoodReadDuration(int val)
        {
            return DcdAPI.SetParam(GOOD_READ_DURATION, val);
        }
        
        /// <summary>
        /// Writes identifier 35. SetLongRangeReleaseTime writes 36, and the two are separate calls
        /// with separate results.
        /// </summary>
        public static bool SetLongRangeSpotTime(int val)
        {
            return DcdAPI.SetParam(LONG_RANGE_SPOT_TIME, val);
        }

        public static bool SetLongRangeReleaseTime(int val)
        {
            return DcdAPI.SetParam(LONG_RANGE_RELEASE_TIME, val);
        }
                
        public static bool SetSendCodeId(int val)
        {
            return DcdAPI.SetParam(SEND_CODE_ID, val);
        }
                       
        /// <summary>
        /// ch is an int, so a char argument is widened by C#'s implicit char-to-int conversion; for
        /// example, ';' arrives as 59 and is sent to identifier 38.
        /// </summary>
        public static bool SetLabelPrefix(int ch)
        {
            return DcdAPI.SetParam(LABEL_PREFIX, ch);
        }
                    
        public static bool SetLabelSuffix(int ch)
        {
            return DcdAPI.SetParam(LABEL_SUFFIX, ch);
        }
                                       
        /// <summary>
        /// Same char-to-int path as SetLabelPrefix, but sent to identifier 40.
        /// </summary>
        public static bool SetLabelSeparator(int ch)
        {
            return DcdAPI.SetParam(LABEL_SEPARATOR, ch);
        }
                             
        /// <summary>
        /// Writes identifier 41 with the caller's int, with no unit conversion.
        /// </summary>
        public static bool SetImagerAimTimeout(int value)
        {
            return DcdAPI.SetParam(IMAGER_AIM_TIMEOUT, value);
        }
        
        /// <summary>
        /// Writes identifier 42. SetImagingBrightness writes 0xC28, so the two do not affect each
        /// other's parameter.
        /// </summary>
        public static bool SetImagerBrightness(int value)
        {
        	return DcdAPI.SetParam(IMAGER_BRIGHTNESS, value);
        }              
        
   
        /// <summary>
        /// LABEL_PROG_ENABLE is 0xFF00 = 65280, the lowest of the high identifiers.
        /// </summary>
        public static int GetLabelProgEnable()
        {
            return DcdAPI.GetParam(LABEL_PROG_ENABLE);
        }                    
        
        /// <summary>
        /// BEEPER_VOLUME is 0xFF20 = 65312, read as a raw int.
        /// </summary>
        public static int GetBeeperVolume()
        {
            return DcdAPI.GetParam(BEEPER_VOLUME);
        }
        
        /// <summary>
        /// enable goes to 0xFF00 unchanged, so values other than 0 and 1 are not filtered here.
        /// </summary>
        public static bool SetLabelProgEnable(int enable)
        {
        	return DcdAPI.SetParam(LABEL_PROG_ENABLE, enable);
        }        
        
        /// <summary>
        /// volume goes to 0xFF20 unchanged, and any clamping to a valid range is up to SetParam.
        /// </summary>
        public static bool SetBeeperVolume(int volume)
        {
        	return DcdAPI.SetParam(BEEPER_VOLUME, volume);
        }        


        /// <summary>
        /// The DEFAULTS and EXIT methods take no argument and always send 0, so the identifier is
        /// the only thing that differs between them. This one calls SetParam(0xFF39, 0), i.e.
        /// SetParam(65337, 0).
        /// </summary>
        public static bool SetDefaultsMinimum()
        {
            return DcdAPI.SetParam(DEFAULTS_MINIMUM, 0);
        }

        /// <summary>
        /// Sends 0 to DEFAULTS_MAXIMUM, 0xFF3A = 65338.
        /// </summary>
        public static bool SetDefaultsMaximum()
        {
            return DcdAPI.SetParam(DEFAULTS_MAXIMUM, 0);
        }
        
        /// <summary>
        /// Sends 0 to DEFAULTS_FACTORY, 0xFF3B = 65339.
        /// </summary>
        public static bool SetDefaultsFactory()
        {
            return DcdAPI.SetParam(DEFAULTS_FACTORY, 0);
        }

        /// <summary>
        /// Sends 0 to DEFAULTS_REGISTRY, 0xFF3C = 65340.
        /// </summary>
        public static bool SetDefaultsRegistry()
        {
            return DcdAPI.SetParam(DEFAULTS_REGISTRY, 0);
        }

        /// <summary>
        /// The identifier sent is EXIT_AND_RESTORE, 0xFF3D = 65341, with value 0. SetParam's bool
        /// is returned as is.
        /// </summary>
        public static bool RestoreParameters()
        {
            return DcdAPI.SetParam(EXIT_AND_RESTORE, 0);
        }               

        /// <summary>
        /// Sends 0 to EXIT_AND_COMMIT, 0xFF3F = 65343. EXIT_AND_SAVE at 0xFF3E, between these two,
        /// is not written by this method.
        /// </summary>
        public static bool CommitParameters()
        {
            return DcdAPI.SetParam(EXIT_AND_COMMIT, 0);
        }               
      
        
        /*------------------------------------------Decode symbology Get*/        
        
        public static int GetCode39Enable()
        {
            // From here each symbology getter reads one identifier. CODE39_ENABLE is 0x100, so
            // this is GetParam(256).
            return DcdAPI.GetParam(CODE39_ENABLE);
        }

        public static int GetCode39Level()
        {
            // CODE39_LEVEL is 0x101 = 257, read as a raw int.
            return DcdAPI.GetParam(CODE39_LEVEL);
        }

        public static int GetCode39EnableCheck()
        {
            return DcdAPI.GetParam(CODE39_ENABLE_CHECK);
        }

        public static int GetCode39SendCheck()
        {
            return DcdAPI.GetParam(CODE39_SEND_CHECK);
        }
        
        public static int GetCode39Concatenate()
        {
            return DcdAPI.GetParam(CODE39_CONCATENATE);
        }
        
        public static int GetCode39FullASCII()
        {
            return DcdAPI.GetParam(CODE39_FULL_ASCII);
        }
        
        /// <summary>
        /// Min and max are read by separate calls, and nothing here checks that the minimum is not
        /// above the maximum.
        /// </summary>
        public static int GetCode39MinLength()
        {
            return DcdAPI.GetParam(CODE39_MIN_LENGTH);
        }

        public static int GetCode39MaxLength()
        {
            return DcdAPI.GetParam(CODE39_MAX_LENGTH);
        }

        public static int GetCode39Redundancy()
        {
            return DcdAPI.GetParam(CODE39_REDUNDANCY);
        }

        public static int GetCode39UserID()
        {
            // The user ID comes back as an int like every other setting, with no conversion to a
            // character.
            return DcdAPI.GetParam(CODE39_USER_ID);
        }
        
                
        public static int GetTriopticEnable()
        {
            // Trioptic reads use 0x108, 0x109, 0x124 and 0x125, and this group has no length
            // getters.
            return DcdAPI.GetParam(TRIOPTIC_ENABLE);
        }

        public static int GetTriopticLevel()
        {
            return DcdAPI.GetParam(TRIOPTIC_LEVEL);
        }

        public static int GetTriopticRedundancy()
        {
            return DcdAPI.GetParam(TRIOPTIC_REDUNDANCY);
        }

        public static int GetTriopticUserID()
        {
            return DcdAPI.GetParam(TRIOPTIC_USER_ID);
        }

 
        public static int GetPharma39Enable()
        {
            // Pharma39 has five getters and no level or length readers, since no such identifiers
            // exist in its group.
            return DcdAPI.GetParam(PHARMA39_ENABLE);
        }

        public static int GetPharma39SendCheck()
        {
            return DcdAPI.GetParam(PHARMA39_SEND_CHECK);
        }

        public static int GetPharma39SendStart()
        {
            return DcdAPI.GetParam(PHARMA39_SEND_START);
        }

        public static int GetPharma39Redundancy()
        {
            return DcdAPI.GetParam(PHARMA39_REDUNDANCY);
        }

        public static int GetPharma39UserID()
        {
            return DcdAPI.GetParam(PHARMA39_USER_ID);
        }
        

        public static int GetS25Enable()
        {
            // S25 getters read 0x200 to 0x204 and 0x220 to 0x223. S25_ENABLE is 512.
            return DcdAPI.GetParam(S25_ENABLE);
        }

        public static int GetS25Level()
        {
            return DcdAPI.GetParam(S25_LEVEL);
        }

        public static int GetS25EnableCheck()
        {
            return DcdAPI.GetParam(S25_ENABLE_CHECK);
        }

        public static int GetS25SendCheck()
        {
            return DcdAPI.GetParam(S25_SEND_CHECK);
        }

        public static int GetS252BarStart()
        {
            // S25_2_BAR_START is 0x204 = 516, the only switch S25 has that M25 does not.
            return DcdAPI.GetParam(S25_2_BAR_START);
        }

        public static int GetS25MinLength()
        {
            // Reads 0x220 = 544. The paired maximum is at 545.
            return DcdAPI.GetParam(S25_MIN_LENGTH);
        }

        public static int GetS25MaxLength()
        {
            return DcdAPI.GetParam(S25_MAX_LENGTH);
        }

        public static int GetS25Redundancy()
        {
            return DcdAPI.GetParam(S25_REDUNDANCY);
        }

        public static int GetS25UserID()
        {
            return DcdAPI.GetParam(S25_USER_ID);
        }
        
        
        public static int GetM25Enable()
        {
            // The M25 getters match S25 without the 2-bar start reader, and each identifier is
            // eight (switches) or four (lengths) higher.
            return DcdAPI.GetParam(M25_ENABLE);
        }

        public static int GetM25Level()
        {
            return DcdAPI.GetParam(M25_LEVEL);
        }

        public static int GetM25EnableCheck()
        {
            return DcdAPI.GetParam(M25_ENABLE_CHECK);
        }

        public static int GetM25SendCheck()
        {
            return DcdAPI.GetParam(M25_SEND_CHECK);
        }

        public static int GetM25MinLength()
        {
            // Reads M25_MIN_LENGTH at 0x224 = 548.
            return DcdAPI.GetParam(M25_MIN_LENGTH);
        }

        public static int GetM25MaxLength()
        {
            return DcdAPI.GetParam(M25_MAX_LENGTH);
        }

        public static int GetM25Redundancy()
        {
            return DcdAPI.GetParam(M25_REDUNDANCY);
        }

        public static int GetM25UserID()
        {
            return DcdAPI.GetParam(M25_USER_ID);
        }
        

        public static int GetI25Enable()
        {
            // I25 adds GetI25CaseCode to the M25 set of readers.
            return DcdAPI.GetParam(I25_ENABLE);
        }

        public static int GetI25Level()
        {
            return DcdAPI.GetParam(I25_LEVEL);
        }

        public static int GetI25EnableCheck()
        {
            return DcdAPI.GetParam(I25_ENABLE_CHECK);
        }

        public static int GetI25SendCheck()
        {
            return DcdAPI.GetParam(I25_SEND_CHECK);
        }

        public static int GetI25CaseCode()
        {
            return DcdAPI.GetParam(I25_CASE_CODE);
        }

        public static int GetI25MinLength()
        {
            // Reads I25_MIN_LENGTH at 0x228 = 552. The maximum is at 553.
            return DcdAPI.GetParam(I25_MIN_LENGTH);
        }

        public static int GetI25MaxLength()
        {
            return DcdAPI.GetParam(I25_MAX_LENGTH);
        }

        public static int GetI25Redundancy()
        {
            return DcdAPI.GetParam(I25_REDUNDANCY);
        }

        public static int GetI25UserID()
        {
            return DcdAPI.GetParam(I25_USER_ID);
        }
        

        public static int GetCodabarEnable()
        {
            // CODABAR_ENABLE is 0x300 = 768.
            return DcdAPI.GetParam(CODABAR_ENABLE);
        }

        public static int GetCodabarLevel()
        {
            return DcdAPI.GetParam(CODABAR_LEVEL);
        }

        public static int GetCodabarEnableCheck()
        {
            return DcdAPI.GetParam(CODABAR_ENABLE_CHECK);
        }

        public static int GetCodabarSendCheck()
        {
            return DcdAPI.GetParam(CODABAR_SEND_CHECK);
        }

        public static int GetCodabarSendStart()
        {
            return DcdAPI.GetParam(CODABAR_SEND_START);
        }

        public static int GetCodabarCLSI()
        {
            // The CLSI and wide-gap switches are at 0x306 and 0x307, the two highest Codabar
            // switch numbers.
            return DcdAPI.GetParam(CODABAR_CLSI);
        }

        public static int GetCodabarWideGaps()
        {
            return DcdAPI.GetParam(CODABAR_WIDE_GAPS);
        }

        public static int GetCodabarMinLength()
        {
            // Reads 0x320 = 800. CODABAR_MAX_LENGTH is 801.
            return DcdAPI.GetParam(CODABAR_MIN_LENGTH);
        }

        public static int GetCodabarMaxLength()
        {
            return DcdAPI.GetParam(CODABAR_MAX_LENGTH);
        }

        public static int GetCodabarRedundancy()
        {
            return DcdAPI.GetParam(CODABAR_REDUNDANCY);
        }

        public static int GetCodabarUserID()
        {
            return DcdAPI.GetParam(CODABAR_USER_ID);
        }
        

        public static int GetCode93Enable()
        {
            // Code93 has no check-digit readers, only enable, level, lengths, redundancy and user
            // ID.
            return DcdAPI.GetParam(CODE93_ENABLE);
        }

        public static int GetCode93Level()
        {
            return DcdAPI.GetParam(CODE93_LEVEL);
        }

        public static int GetCode93MinLength()
        {
            // Reads 0x420 = 1056. The maximum is at 1057.
            return DcdAPI.GetParam(CODE93_MIN_LENGTH);
        }

        public static int GetCode93MaxLength()
        {
            return DcdAPI.GetParam(CODE93_MAX_LENGTH);
        }

        public static int GetCode93Redundancy()
        {
            return DcdAPI.GetParam(CODE93_REDUNDANCY);
        }

        public static int GetCode93UserID()
        {
            return DcdAPI.GetParam(CODE93_USER_ID);
        }
        
        
        public static int GetCode128Enable() 
       {
            // CODE128_ENABLE is 0x408 = 1032. The Code128 getters read eight identifiers in all.
            return DcdAPI.GetParam(CODE128_ENABLE);
        }

        public static int GetCode128Level()
        {
            return DcdAPI.GetParam(CODE128_LEVEL);
        }
        
        public static int GetCode128EnableUCC128()
        {
            return DcdAPI.GetParam(CODE128_ENABLE_UCC128);
        }
        
        public static int GetCode128ISBTConcatenate()
        {
            return DcdAPI.GetParam(CODE128_ISBT_CONCATENATE);
        }

        public static int GetCode128MinLength()
        {
            // Reads 0x424 = 1060, the number just after CODE93_USER_ID.
            return DcdAPI.GetParam(CODE128_MIN_LENGTH);
        }

        public static int GetCode128MaxLength()
        {
            return DcdAPI.GetParam(CODE128_MAX_LENGTH);
        }

        public static int GetCode128Redundancy()
        {
            return DcdAPI.GetParam(CODE128_REDUNDANCY);
        }

        public static int GetCode128UserID()
        {
            return DcdAPI.GetParam(CODE128_USER_ID);
        }

        
        public static int GetUPCAEnable()
        {
            // UPCA has no length getters, since the 0x500 block has no length identifiers.
            return DcdAPI.GetParam(UPCA_ENABLE);
        }

        public static int GetUPCALevel()
        {
            return DcdAPI.GetParam(UPCA_LEVEL);
        }

        public static int GetUPCASendCheck()
        {
            return DcdAPI.GetParam(UPCA_SEND_CHECK);
        }

        public static int GetUPCASendSys()
        {
            return DcdAPI.GetParam(UPCA_SEND_SYS);
        }
        
        public static int GetUPCAToEAN13()
        {
            return DcdAPI.GetParam(UPCA_TO_EAN13);
        }
        
        public static int GetUPCARedundancy()
        {
            // Reads 0x520 = 1312, the first redundancy number in the 0x500 block.
            return DcdAPI.GetParam(UPCA_REDUNDANCY);
        }
        
        public static int GetUPCAUserID()
        {
            return DcdAPI.GetParam(UPCA_USER_ID);
        }
        
        
        public static int GetUPCE0Enable()
        {
            // Reads UPCE0_ENABLE at 0x508. The other UPCE getters use the UPCE_ fields.
            return DcdAPI.GetParam(UPCE0_ENABLE);
        }
        
        public static int GetUPCELevel()
        {
            return DcdAPI.GetParam(UPCE_LEVEL);
        }

        public static int GetUPCESendCheck()
        {
            return DcdAPI.GetParam(UPCE_SEND_CHECK);
        }

        public static int GetUPCESendSys()
        {
            return DcdAPI.GetParam(UPCE_SEND_SYS);
        }
        
        public static int GetUPCEToUPCA()
        {
            return DcdAPI.GetParam(UPCE_TO_UPCA);
        }
        
        public static int GetUPCERedundancy()
        {
            return DcdAPI.GetParam(UPCE_REDUNDANCY);
        }
        
        public static int GetUPCEUserID()
        {
            return DcdAPI.GetParam(UPCE_USER_ID);
        }
                
                
        public static int GetEAN13Enable()
        {
            // EAN13 has ten getters, the most in the UPC/EAN group, from 0x510 to 0x517 plus 0x524
            // and 0x525.
            return DcdAPI.GetParam(EAN13_ENABLE);
        }
        
        public static int GetEAN13Level()
        {
            return DcdAPI.GetParam(EAN13_LEVEL);
        }

        public static int GetEAN13SendCheck()
        {
            return DcdAPI.GetParam(EAN13_SEND_CHECK);
        }

        public static int GetEAN13SendSys()
        {
            return DcdAPI.GetParam(EAN13_SEND_SYS);
        }
        
        public static int GetEAN13ToISBN()
        {
            return DcdAPI.GetParam(EAN13_TO_ISBN);
        }
        
        public static int GetEAN13ToISSN()
        {
            return DcdAPI.GetParam(EAN13_TO_ISSN);
        }

        public static int GetEAN134DigitCheck()
        {
            // EAN13_4_DIGIT_CHECK is 0x516 and EAN13_5_DIGIT_CHECK is 0x517, read by separate
            // calls.
            return DcdAPI.GetParam(EAN13_4_DIGIT_CHECK);
        }

        public static int GetEAN135DigitCheck()
        {
            return DcdAPI.GetParam(EAN13_5_DIGIT_CHECK);
        }
                
        public static int GetEAN13Redundancy()
        {
            return DcdAPI.GetParam(EAN13_REDUNDANCY);
        }
        
        public static int GetEAN13UserID()
        {
            return DcdAPI.GetParam(EAN13_USER_ID);
        }
        
        
        public static int GetEAN8Enable()
        {
            // EAN8 reads use 0x518 to 0x51B plus 0x526 and 0x527.
            return DcdAPI.GetParam(EAN8_ENABLE);
        }
        
        public static int GetEAN8Level()
        {
            return DcdAPI.GetParam(EAN8_LEVEL);
        }

        public static int GetEAN8SendCheck()
        {
            return DcdAPI.GetParam(EAN8_SEND_CHECK);
        }

        public static int GetEAN8ToEAN13()
        {
            return DcdAPI.GetParam(EAN8_TO_EAN13);
        }
        
        public static int GetEAN8Redundancy()
        {
            return DcdAPI.GetParam(EAN8_REDUNDANCY);
        }
        
        public static int GetEAN8UserID()
        {
            return DcdAPI.GetParam(EAN8_USER_ID);
        }


        public static int GetEANExtEnable2Digit()
        {
            // EAN_EXT has no level or user ID getter, matching its identifiers. Its redundancy is
            // read from 0x528.
            return DcdAPI.GetParam(EAN_EXT_ENABLE_2_DIGIT);
        }
        
        public static int GetEANExtEnable5Digit()
        {
            return DcdAPI.GetParam(EAN_EXT_ENABLE_5_DIGIT);
        }

        public static int GetEANExtEnableCode128()
        {
            return DcdAPI.GetParam(EAN_EXT_ENABLE_CODE128);
        }

        public static int GetEANExtRequire()
        {
            return DcdAPI.GetParam(EAN_EXT_REQUIRE);
        }
        
        public static int GetEANExtRedundancy()
        {
            return DcdAPI.GetParam(EAN_EXT_REDUNDANCY);
        }


        public static int GetMSIEnable()
        {
            // MSI_ENABLE is 0x608. MSI reads cover 0x608 to 0x60C and 0x624 to 0x627.
            return DcdAPI.GetParam(MSI_ENABLE);
        }
        
        public static int GetMSILevel()
        {
            return DcdAPI.GetParam(MSI_LEVEL);
        }

        public static int GetMSIRequire2Check()
        {
            return DcdAPI.GetParam(MSI_REQUIRE_2_CHECK);
        }

        public static int GetMSISendCheck()
        {
            return DcdAPI.GetParam(MSI_SEND_CHECK);
        }
        
        public static int GetMSICheck2Mod11()
        {
            return DcdAPI.GetParam(MSI_CHECK_2_MOD_11);
        }
        
        public static int GetMSIMinLength()
        {
            // Reads MSI_MIN_LENGTH at 0x624 = 1572.
            return DcdAPI.GetParam(MSI_MIN_LENGTH);
        }

        public static int GetMSIMaxLength()
        {
            return DcdAPI.GetParam(MSI_MAX_LENGTH);
        }

        public static int GetMSIRedundancy()
        {
            return DcdAPI.GetParam(MSI_REDUNDANCY);
        }
        
        public static int GetMSIUserID()
        {
            return DcdAPI.GetParam(MSI_USER_ID);
        }
        
        
        public static int GetRss14Enable()
        {
            // RSS14 and RSS_LIMIT each have six getters of the same shape. RSS_EXP adds min and
            // max length readers.
            return DcdAPI.GetParam(RSS14_ENABLE);
        }
                
        public static int GetRss14Level()
        {
            return DcdAPI.GetParam(RSS14_LEVEL);
        }

        public static int GetRss14ToUCC128()
        {
            return DcdAPI.GetParam(RSS14_TO_UCC128);
        }
        
        public static int GetRss14Require2D()
        {
            return DcdAPI.GetParam(RSS14_REQUIRE_2D);
        }

        public static int GetRss14Redundancy()
        {
            return DcdAPI.GetParam(RSS14_REDUNDANCY);
        }

        public static int GetRss14UserID()
        {
            return DcdAPI.GetParam(RSS14_USER_ID);
        }


        public static int GetRssLimitEnable()
        {
            // RSS_LIMIT_ENABLE is 0x808, eight above RSS14_ENABLE.
            return DcdAPI.GetParam(RSS_LIMIT_ENABLE);
        }
        
        public static int GetRssLimitLevel()
        {
            return DcdAPI.GetParam(RSS_LIMIT_LEVEL);
        }

        public static int GetRssLimitToUCC128()
        {
            return DcdAPI.GetParam(RSS_LIMIT_TO_UCC128);
        }
        
        public static int GetRssLimitRequire2D()
        {
            return DcdAPI.GetParam(RSS_LIMIT_REQUIRE_2D);
        }

        public static int GetRssLimitRedundancy()
        {
            return DcdAPI.GetParam(RSS_LIMIT_REDUNDANCY);
        }

        public static int GetRssLimitUserID()
        {
            return DcdAPI.GetParam(RSS_LIMIT_USER_ID);
        }
        
        
        public static int GetRssExpEnable()
        {
            return DcdAPI.GetParam(RSS_EXP_ENABLE);
        }
                
        public static int GetRssExpLevel()
        {
            return DcdAPI.GetParam(RSS_EXP_LEVEL);
        }
        
        public static int GetRssExpToUCC128()
        {
            return DcdAPI.GetParam(RSS_EXP_TO_UCC128);
        }
        
        public static int GetRssExpRequire2D()
        {
            return DcdAPI.GetParam(RSS_EXP_REQUIRE_2D);
        }

        public static int GetRssExpMinLength()
        {
            // Reads RSS_EXP_MIN_LENGTH at 0x824 = 2084. The maximum is at 2085.
            return DcdAPI.GetParam(RSS_EXP_MIN_LENGTH);
        }
        
        public static int GetRssExpMaxLength()
        {
            return DcdAPI.GetParam(RSS_EXP_MAX_LENGTH);
        }

        public static int GetRssExpRedundancy()
        {
            return DcdAPI.GetParam(RSS_EXP_REDUNDANCY);
        }
        
        public static int GetRssExpUserID()
        {
            return DcdAPI.GetParam(RSS_EXP_USER_ID);
        }
         
               
        public static int GetPDF417Enable()
        {
            // From PDF417 onward the 2D getters have no level or redundancy readers, since their
            // groups have no such identifiers.
            return DcdAPI.GetParam(PDF417_ENABLE);
        }
        
        public static int GetPDF417MinLength()
        {
            // Reads 0xA20 = 2592. PDF417_MAX_LENGTH is 2593.
            return DcdAPI.GetParam(PDF417_MIN_LENGTH);
        }
        
        public static int GetPDF417MaxLength()
        {
            return DcdAPI.GetParam(PDF417_MAX_LENGTH);
        }

        public static int GetPDF417UserID()
        {
            return DcdAPI.GetParam(PDF417_USER_ID);
        }


        public static int GetMicroPDF417Enable()
        {
            return DcdAPI.GetParam(MICROPDF417_ENABLE);
        }
        
        public static int GetMicroPDF417MinLength()
        {
            // Reads MICROPDF417_MIN_LENGTH at 0xA24 = 2596.
            return DcdAPI.GetParam(MICROPDF417_MIN_LENGTH);
        }
        
        public static int GetMicroPDF417MaxLength()
        {
            return DcdAPI.GetParam(MICROPDF417_MAX_LENGTH);
        }

        public static int GetMicroPDF417UserID()
        {
            return DcdAPI.GetParam(MICROPDF417_USER_ID);
        }
        
                
        
        public static int GetCompositeEnable()
        {
            return DcdAPI.GetParam(COMPOSITE_ENABLE);
        }

        public static int GetCompositeToUCC128()
        {
            // COMPOSITE_TO_UCC128 is 0xA14, the only switch in this group besides enable.
            return DcdAPI.GetParam(COMPOSITE_TO_UCC128);
        }

        public static int GetCompositeMinLength()
        {
            return DcdAPI.GetParam(COMPOSITE_MIN_LENGTH);
        }
        
        public static int GetCompositeMaxLength()
        {
            return DcdAPI.GetParam(COMPOSITE_MAX_LENGTH);
        }
        
        public static int GetCompositeUserID() 
        {
            return DcdAPI.GetParam(COMPOSITE_USER_ID);
        }

        
        public static int GetDataMatrixEnable()
        {
            // DATAMATRIX_ENABLE is 0xB00 = 2816.
            return DcdAPI.GetParam(DATAMATRIX_ENABLE);
        }

        public static int GetDataMatrixMinLength()
        {
            // Reads 0xB20 = 2848. The maximum is at 2849.
            return DcdAPI.GetParam(DATAMATRIX_MIN_LENGTH);
        }
                
        public static int GetDataMatrixMaxLength()
        {
            return DcdAPI.GetParam(DATAMATRIX_MAX_LENGTH);
        }

        public static int GetDataMatrixUserID()
        {
            return DcdAPI.GetParam(DATAMATRIX_USER_ID);
        }
        
        
        public static int GetMaxiCodeEnable()
        {
            return DcdAPI.GetParam(MAXICODE_ENABLE);
        }

        public static int GetMaxiCodeMinLength()
        {
            return DcdAPI.GetParam(MAXICODE_MIN_LENGTH);
        }
            
        public static int GetMaxiCodeMaxLength()
        {
            return DcdAPI.GetParam(MAXICODE_MAX_LENGTH);
        }
        
        public static int GetMaxicodeUserID()
        {
            // The method name GetMaxicodeUserID uses a lowercase c, unlike the other MaxiCode
            // getters, and callers must match that spelling.
            return DcdAPI.GetParam(MAXICODE_USER_ID);
        }
      
        
        public static int GetQRCodeEnable()
        {
            return DcdAPI.GetParam(QRCODE_ENABLE);
        }

        public static int GetQRCodeMinLength()
        {
            // Reads QRCODE_MIN_LENGTH at 0xB28 = 2856.
            return DcdAPI.GetParam(QRCODE_MIN_LENGTH);
        }

        public static int GetQRCodeMaxLength()
        {
            return DcdAPI.GetParam(QRCODE_MAX_LENGTH);
        }
        
        public static int GetQRCodeUserID()
        {
            return DcdAPI.GetParam(QRCODE_USER_ID);
        }
       

        public static int GetAztecEnable()
        {
            return DcdAPI.GetParam(AZTEC_ENABLE);
        }

        public static int GetAztecEnableRunes()
        {
            // AZTEC_ENABLE_RUNES is read from 0xB1A, separately from AZTEC_ENABLE at 0xB18.
            return DcdAPI.GetParam(AZTEC_ENABLE_RUNES);
        }

        public static int GetAztecMinLength()
        {
            return DcdAPI.GetParam(AZTEC_MIN_LENGTH);
        }

        public static int GetAztecMaxLength()
        {
            return DcdAPI.GetParam(AZTEC_MAX_LENGTH);
        }

        public static int GetAztecUserID()
        {
            return DcdAPI.GetParam(AZTEC_USER_ID);
        }
       
       
        public static int GetOCREnableCheck()
        {
            // OCR has getters for check, mod 36, user ID and font, but none for enable.
            return DcdAPI.GetParam(OCR_ENABLE_CHECK);
        }
        
        public static int GetOCRCheckMod36()
        {
            return DcdAPI.GetParam(OCR_CHECK_MOD_36);
        }
        
        public static int GetOCRUserID()
        {
            return DcdAPI.GetParam(OCR_USER_ID);
        }
        
        public static int GetOCRFont()
        {
            // OCR_FONT at 0xC22 is read as a raw int.
            return DcdAPI.GetParam(OCR_FONT);
        }
        
        
        public static int GetImagingEnableLED()
        {
            // Imaging getters read 0xC08 to 0xC0A and 0xC23 to 0xC2B.
            return DcdAPI.GetParam(IMAGING_ENABLE_LED);
        }
          
        public static int GetImagingLongRangeFilter()
        {
            return DcdAPI.GetParam(IMAGING_LONG_RANGE_FILTER);
        }
        
        public static int GetImagingPreviewMode()
        {
            return DcdAPI.GetParam(IMAGING_PREVIEW_MODE);
        }

        public static int GetImagingWidth()
        {
            // Width and height are separate identifiers, 0xC23 and 0xC24, read by separate calls,
            // so a change between the two calls can give a mixed pair.
            return DcdAPI.GetParam(IMAGING_WIDTH);
        }

        public static int GetImagingHeight()
        {
            return DcdAPI.GetParam(IMAGING_HEIGHT);
        }
        
        public static int GetImagingRotation()
        {
            return DcdAPI.GetParam(IMAGING_ROTATION);
        }
        
        public static int GetImagingScale()
        {
            return DcdAPI.GetParam(IMAGING_SCALE);
        }
        
        public static int GetImagingFormat()
        {
            return DcdAPI.GetParam(IMAGING_FORMAT);
        }

        public static int GetImagingBrightness()
        {
            // Reads 0xC28 = 3112, which is not the same parameter as GetImagerBrightness's 42.
            return DcdAPI.GetParam(IMAGING_BRIGHTNESS);
        }
        
        public static int GetImagingEdgeSharpness()
        {
            return DcdAPI.GetParam(IMAGING_EDGE_SHARPNESS);
        }
        
        public static int GetImagingQuality()
        {
            return DcdAPI.GetParam(IMAGING_QUALITY);
        }

        public static int GetImagingGammaCorrection()
        {
            return DcdAPI.GetParam(IMAGING_GAMMA_CORRECTION);
        }


        public static int GetRFIDClass0Enable()
        {
            // RFID_CLASS0_ENABLE is 0xD00 and RFID_CLASS1_ENABLE is 0xD01, two independent
            // switches.
            return DcdAPI.GetParam(RFID_CLASS0_ENABLE);
        }

        public static int GetRFIDClass1Enable()
        {
            return DcdAPI.GetParam(RFID_CLASS1_ENABLE);
        }
        
        public static int GetTagReadBeepEnable()
        {
            return DcdAPI.GetParam(TAG_READ_BEEP_ENABLE);
        }

        public static int GetRFIDReadPowerMode()
        {
            return DcdAPI.GetParam(RFID_READ_POWER_MODE);
        }

        public static int GetRFIDAllowDuplicates()
        {
            // RFID_ALLOW_DUPLICATES at 0xD0A is the last switch before the 0xD20 run.
            return DcdAPI.GetParam(RFID_ALLOW_DUPLICATES);
        }

        public static int GetTagReadTone()
        {
            return DcdAPI.GetParam(TAG_READ_TONE);
        }

        public static int GetTagReadDuration()
        {
            return DcdAPI.GetParam(TAG_READ_DURATION);
        }

        public static int GetTagGoodWriteCount()
        {
            // Reads the first value of the good-write triple, 0xD22.
            return DcdAPI.GetParam(TAG_GOOD_WRITE_COUNT);
        }

        public static int GetTagGoodWriteTone()
        {
            return DcdAPI.GetParam(TAG_GOOD_WRITE_TONE);
        }

        public static int GetTagGoodWriteDuration()
        {
            return DcdAPI.GetParam(TAG_GOOD_WRITE_DURATION);
        }

        public static int GetTagBadWriteCount()
        {
            // Reads the first value of the bad-write triple, 0xD25.
            return DcdAPI.GetParam(TAG_BAD_WRITE_COUNT);
        }

        public static int GetTagBadWriteTone()
        {
            return DcdAPI.GetParam(TAG_BAD_WRITE_TONE);
        }

        public static int GetTagBadWriteDuration()
        {
            return DcdAPI.GetParam(TAG_BAD_WRITE_DURATION);
        }

        public static int GetRFIDUserID()
        {
            return DcdAPI.GetParam(RFID_USER_ID);
        }
        
        public static int GetRFIDMinReadPower()
        {
            // Min and max read power are read from 0xD29 and 0xD2A separately, and nothing here
            // relates the two.
            return DcdAPI.GetParam(RFID_MIN_READ_POWER);
        }

        public static int GetRFIDMaxReadPower()
        {
            return DcdAPI.GetParam(RFID_MAX_READ_POWER);
        }

        public static int GetRFIDMaxWritePower()
        {
            return DcdAPI.GetParam(RFID_MAX_WRITE_POWER);
        }

        public static int GetRFIDTotalReadTime()
        {
            return DcdAPI.GetParam(RFID_TOTAL_READ_TIME);
        }

        public static int GetRFIDNewTagReadTime()
        {
            return DcdAPI.GetParam(RFID_NEW_TAG_READ_TIME);
        }

        public static int GetRFIDMinTagReadCount()
        {
            return DcdAPI.GetParam(RFID_MIN_TAG_READ_COUNT);
        }

        public static int GetRFIDReadReportFreq()
        {
            // Reads 0xD2F = 3375, the highest symbology-area identifier in the table.
            return DcdAPI.GetParam(RFID_READ_REPORT_FREQ);
        }
       

         
        /*----------------------------------------------Decoder symbology Set*/

        public static bool SetCode39Enable(int enable)
        {
            // Each symbology setter passes the caller's int as given. CODE39_ENABLE is 256, so
            // this is SetParam(256, enable).
            return DcdAPI.SetParam(CODE39_ENABLE, enable);
        }

        public static bool SetCode39Level(int level)
        {
            // level goes to 0x101 = 257 unchanged.
            return DcdAPI.SetParam(CODE39_LEVEL, level);
        }

        public static bool SetCode39EnableCheck(int enable)
        {
            return DcdAPI.SetParam(CODE39_ENABLE_CHECK, enable);
        }

        public static bool SetCode39SendCheck(int enable)
        {
            return DcdAPI.SetParam(CODE39_SEND_CHECK, enable);
        }
        
        public static bool SetCode39Concatenate(int enable)
        {
            return DcdAPI.SetParam(CODE39_CONCATENATE, enable);
        }
        
        public static bool SetCode39FullASCII(int enable)
        {
            return DcdAPI.SetParam(CODE39_FULL_ASCII, enable);
        }
        
        public static bool SetCode39MinLength(int val)
        {
            // Writing only the minimum leaves the stored maximum as it was, so a caller can end up
            // with min above max. SetCode39MinMaxLength writes both in a fixed order.
            return DcdAPI.SetParam(CODE39_MIN_LENGTH, val);
        }

        public static bool SetCode39MaxLength(int val)
        {
            return DcdAPI.SetParam(CODE39_MAX_LENGTH, val);
        }

        public static bool SetCode39Redundancy(int val)
        {
            return DcdAPI.SetParam(CODE39_REDUNDANCY, val);
        }

        public static bool SetCode39UserID(int ch)
        {
            // ch is widened from char if the caller passes one, e.g. 'A' arrives as 65.
            return DcdAPI.SetParam(CODE39_USER_ID, ch);
        }

        public static bool SetCode39MinMaxLength(int min, int max)
        {
            // Writes the minimum first and returns false without sending the maximum if that write
            // fails. For min 4 and max 20, it calls SetParam(0x120, 4) and then SetParam(0x121,
            // 20) only if the first call returned true.
            if (DcdAPI.SetParam(CODE39_MIN_LENGTH, min) == false)
                return false;
            // The second write's result becomes the method's result. If it is false, the new
            // minimum has already been sent and is not undone here.
            return DcdAPI.SetParam(CODE39_MAX_LENGTH, max);

        }

        
        public static bool SetTriopticEnable(int enable)
        {
            // Trioptic has no length setters and no MinMax pair, matching its identifiers.
            return DcdAPI.SetParam(TRIOPTIC_ENABLE, enable);
        }

        public static bool SetTriopticLevel(int level)
        {
            return DcdAPI.SetParam(TRIOPTIC_LEVEL, level);
        }

        public static bool SetTriopticRedundancy(int val)
        {
            return DcdAPI.SetParam(TRIOPTIC_REDUNDANCY, val);
        }

        public static bool SetTriopticUserID(int ch)
        {
            return DcdAPI.SetParam(TRIOPTIC_USER_ID, ch);
        }

        
        public static bool SetPharma39Enable(int enable)
        {
            // Pharma39 setters cover enable, send check, send start, redundancy and user ID.
            return DcdAPI.SetParam(PHARMA39_ENABLE, enable);
        }

        public static bool SetPharma39SendCheck(int enable)
        {
            return DcdAPI.SetParam(PHARMA39_SEND_CHECK, enable);
        }
        
        public static bool SetPharma39SendStart(int enable)
        {
            return DcdAPI.SetParam(PHARMA39_SEND_START, enable);
        }
        
        public static bool SetPharma39Redundancy(int val)
        {
            return DcdAPI.SetParam(PHARMA39_REDUNDANCY, val);
        }

        public static bool SetPharma39UserID(int ch)
        {
            return DcdAPI.SetParam(PHARMA39_USER_ID, ch);
        }

        
        public static bool SetS25Enable(int enable)
        {
            // S25 setters write 0x200 to 0x204 and 0x220 to 0x223.
            return DcdAPI.SetParam(S25_ENABLE, enable);
        }

        public static bool SetS25Level(int level)
        {
            return DcdAPI.SetParam(S25_LEVEL, level);
        }

        public static bool SetS25EnableCheck(int enable)
        {
            return DcdAPI.SetParam(S25_ENABLE_CHECK, enable);
        }

        public static bool SetS25SendCheck(int enable)
        {
            return DcdAPI.SetParam(S25_SEND_CHECK, enable);
        }

        public static bool SetS252BarStart(int enable)
        {
            // Writes S25_2_BAR_START at 0x204 = 516.
            return DcdAPI.SetParam(S25_2_BAR_START, enable);
        }

        public static bool SetS25MinLength(int val)
        {
            return DcdAPI.SetParam(S25_MIN_LENGTH, val);
        }

        public static bool SetS25MaxLength(int val)
        {
            return DcdAPI.SetParam(S25_MAX_LENGTH, val);
        }

        public static bool SetS25Redundancy(int val)
        {
            return DcdAPI.SetParam(S25_REDUNDANCY, val);
        }

        public static bool SetS25UserID(int ch)
        {
            return DcdAPI.SetParam(S25_USER_ID, ch);
        }

        public static bool SetS25MinMaxLength(int min, int max)
        {
            // Uses the same early return as SetCode39MinMaxLength: S25_MIN_LENGTH (544) first,
            // then S25_MAX_LENGTH (545) only if the first call returned true.
            if (DcdAPI.SetParam(S25_MIN_LENGTH, min) == false)
                return false;
            return DcdAPI.SetParam(S25_MAX_LENGTH, max);

        }

        
        public static bool SetM25Enable(int enable)
        {
            // M25 setters match S25 without the 2-bar start switch.
            return DcdAPI.SetParam(M25_ENABLE, enable);
        }

        public static bool SetM25Level(int level)
        {
            return DcdAPI.SetParam(M25_LEVEL, level);
        }

        public static bool SetM25EnableCheck(int enable)
        {
            return DcdAPI.SetParam(M25_ENABLE_CHECK, enable);
        }

        public static bool SetM25SendCheck(int enable)
        {
            return DcdAPI.SetParam(M25_SEND_CHECK, enable);
        }

        public static bool SetM25MinLength(int val)
        {
            return DcdAPI.SetParam(M25_MIN_LENGTH, val);
        }

        public static bool SetM25MaxLength(int val)
        {
            return DcdAPI.SetParam(M25_MAX_LENGTH, val);
        }

        public static bool SetM25Redundancy(int val)
        {
            return DcdAPI.SetParam(M25_REDUNDANCY, val);
        }

        public static bool SetM25UserID(int ch)
        {
            return DcdAPI.SetParam(M25_USER_ID, ch);
        }   

		public static bool SetM25MinMaxLength(int min, int max)
        {
            // Early return: M25_MIN_LENGTH (548) is sent first, and M25_MAX_LENGTH (549) is sent
            // only if that succeeded.
            if (DcdAPI.SetParam(M25_MIN_LENGTH, min) == false)
                return false;
            return DcdAPI.SetParam(M25_MAX_LENGTH, max);

        }

        public static bool SetI25Enable(int enable)
        {
            // I25 setters add SetI25CaseCode to the M25 set.
            return DcdAPI.SetParam(I25_ENABLE, enable);
        }

        public static bool SetI25Level(int level)
        {
            return DcdAPI.SetParam(I25_LEVEL, level);
        }

        public static bool SetI25EnableCheck(int enable)
        {
            return DcdAPI.SetParam(I25_ENABLE_CHECK, enable);
        }

        public static bool SetI25SendCheck(int enable)
        {
            return DcdAPI.SetParam(I25_SEND_CHECK, enable);
        }

        public static bool SetI25CaseCode(int enable)
        {
            // Writes I25_CASE_CODE at 0x214.
            return DcdAPI.SetParam(I25_CASE_CODE, enable);
        }

        public static bool SetI25MinLength(int val)
        {
            return DcdAPI.SetParam(I25_MIN_LENGTH, val);
        }

        public static bool SetI25MaxLength(int val)
        {
            return DcdAPI.SetParam(I25_MAX_LENGTH, val);
        }

        public static bool SetI25Redundancy(int val)
        {
            return DcdAPI.SetParam(I25_REDUNDANCY, val);
        }

        public static bool SetI25UserID(int ch)
        {
            return DcdAPI.SetParam(I25_USER_ID, ch);
        }

        public static bool SetI25MinMaxLength(int min, int max)
        {
            // Early return: I25_MIN_LENGTH (552) is sent first, and I25_MAX_LENGTH (553) is sent
            // only if that succeeded.
            if (DcdAPI.SetParam(I25_MIN_LENGTH, min) == false)
                return false;
            return DcdAPI.SetParam(I25_MAX_LENGTH, max);

        }

        
        public static bool SetCodabarEnable(int enable)
        {
            // Codabar setters write 0x300 to 0x307 and 0x320 to 0x323.
            return DcdAPI.SetParam(CODABAR_ENABLE, enable);
        }

        public static bool SetCodabarLevel(int level)
        {
            return DcdAPI.SetParam(CODABAR_LEVEL, level);
        }

        public static bool SetCodabarEnableCheck(int enable)
        {
            return DcdAPI.SetParam(CODABAR_ENABLE_CHECK, enable);
        }

        public static bool SetCodabarSendCheck(int enable)
        {
            return DcdAPI.SetParam(CODABAR_SEND_CHECK, enable);
        }

        public static bool SetCodabarSendStart(int enable)
        {
            return DcdAPI.SetParam(CODABAR_SEND_START, enable);
        }

        public static bool SetCodabarCLSI(int enable)
        {
            return DcdAPI.SetParam(CODABAR_CLSI, enable);
        }

        public static bool SetCodabarWideGaps(int enable)
        {
            return DcdAPI.SetParam(CODABAR_WIDE_GAPS, enable);
        }

        public static bool SetCodabarMinLength(int val)
        {
            return DcdAPI.SetParam(CODABAR_MIN_LENGTH, val);
        }

        public static bool SetCodabarMaxLength(int val)
        {
            return DcdAPI.SetParam(CODABAR_MAX_LENGTH, val);
        }

        public static bool SetCodabarRedundancy(int val)
        {
            return DcdAPI.SetParam(CODABAR_REDUNDANCY, val);
        }

        public static bool SetCodabarUserID(int ch)
        {
            return DcdAPI.SetParam(CODABAR_USER_ID, ch);
        }

        public static bool SetCodabarMinMaxLength(int min, int max)
        {
            // Early return: CODABAR_MIN_LENGTH (800) is sent first, and CODABAR_MAX_LENGTH (801)
            // is sent only if that succeeded.
            if (DcdAPI.SetParam(CODABAR_MIN_LENGTH, min) == false)
                return false;
            return DcdAPI.SetParam(CODABAR_MAX_LENGTH, max);

        }

        
        public static bool SetCode93Enable(int enable)
        {
            // Code93 setters cover enable, level, lengths, redundancy and user ID.
            return DcdAPI.SetParam(CODE93_ENABLE, enable);
        }

        public static bool SetCode93Level(int level)
        {
            return DcdAPI.SetParam(CODE93_LEVEL, level);
        }

        public static bool SetCode93MinLength(int val)
        {
            return DcdAPI.SetParam(CODE93_MIN_LENGTH, val);
        }

        public static bool SetCode93MaxLength(int val)
        {
            return DcdAPI.SetParam(CODE93_MAX_LENGTH, val);
        }

        public static bool SetCode93Redundancy(int val)
        {
            return DcdAPI.SetParam(CODE93_REDUNDANCY, val);
        }

        public static bool SetCode93UserID(int ch)
        {
            return DcdAPI.SetParam(CODE93_USER_ID, ch);
        }

       	public static bool SetCode93MinMaxLength(int min, int max)
        {
            // Early return: CODE93_MIN_LENGTH (1056) is sent first, and the maximum (1057) is sent
            // only if that succeeded.
            if (DcdAPI.SetParam(CODE93_MIN_LENGTH, min) == false)
                return false;
            return DcdAPI.SetParam(CODE93_MAX_LENGTH, max);              

        }

        
        public static bool SetCode128Enable(int enable)
        {
            // CODE128_ENABLE is 0x408 = 1032.
            return DcdAPI.SetParam(CODE128_ENABLE, enable);
        }

        public static bool SetCode128Level(int level)
        {
            return DcdAPI.SetParam(CODE128_LEVEL, level);
        }
        
        public static bool SetCode128EnableUCC128(int enable)
        {
            return DcdAPI.SetParam(CODE128_ENABLE_UCC128, enable);
        }
        
        public static bool SetCode128ISBTConcatenate(int enable)
        {
            return DcdAPI.SetParam(CODE128_ISBT_CONCATENATE, enable);
        }

        public static bool SetCode128MinLength(int val)
        {
            return DcdAPI.SetParam(CODE128_MIN_LENGTH, val);
        }

        public static bool SetCode128MaxLength(int val)
        {
            return DcdAPI.SetParam(CODE128_MAX_LENGTH, val);
        }

        public static bool SetCode128Redundancy(int val)
        {
            return DcdAPI.SetParam(CODE128_REDUNDANCY, val);
        }

        public static bool SetCode128UserID(int ch)
        {
            return DcdAPI.SetParam(CODE128_USER_ID, ch);
        }

        public static bool SetCode128MinMaxLength(int min, int max)
        {
            // Early return: CODE128_MIN_LENGTH (1060) is sent first, and CODE128_MAX_LENGTH (1061)
            // is sent only if that succeeded.
            if (DcdAPI.SetParam(CODE128_MIN_LENGTH, min) == false)
                return false;
            return DcdAPI.SetParam(CODE128_MAX_LENGTH, max);

        }

        
        public static bool SetUPCAEnable(int enable)
        {
            // The UPC/EAN setters have no length or MinMax methods, since the 0x500 block has no
            // length identifiers.
            return DcdAPI.SetParam(UPCA_ENABLE, enable);
        }

        public static bool SetUPCALevel(int level)
        {
            return DcdAPI.SetParam(UPCA_LEVEL, level);
        }

        public static bool SetUPCASendCheck(int enable)
        {
            return DcdAPI.SetParam(UPCA_SEND_CHECK, enable);
        }

        public static bool SetUPCASendSys(int enable)
        {
            return DcdAPI.SetParam(UPCA_SEND_SYS, enable);
        }
        
        public static bool SetUPCAToEAN13(int enable)
        {
            return DcdAPI.SetParam(UPCA_TO_EAN13, enable);
        }
        
        public static bool SetUPCARedundancy(int val)
        {
            return DcdAPI.SetParam(UPCA_REDUNDANCY, val);
        }

        public static bool SetUPCAUserID(int ch)
        {
            return DcdAPI.SetParam(UPCA_USER_ID, ch);
        }

        
        public static bool SetUPCE0Enable(int enable)
        {
            // Writes UPCE0_ENABLE at 0x508. The other UPCE setters use the UPCE_ fields.
            return DcdAPI.SetParam(UPCE0_ENABLE, enable);
        }
        
        public static bool SetUPCELevel(int level)
        {
            return DcdAPI.SetParam(UPCE_LEVEL, level);
        }

        public static bool SetUPCESendCheck(int enable)
        {
            return DcdAPI.SetParam(UPCE_SEND_CHECK, enable);
        }

        public static bool SetUPCESendSys(int enable)
        {
            return DcdAPI.SetParam(UPCE_SEND_SYS, enable);
        }

        public static bool SetUPCEToUPCA(int enable)
        {
            return DcdAPI.SetParam(UPCE_TO_UPCA, enable);
        }

        public static bool SetUPCERedundancy(int val)
        {
            return DcdAPI.SetParam(UPCE_REDUNDANCY, val);
        }

        public static bool SetUPCEUserID(int ch)
        {
            return DcdAPI.SetParam(UPCE_USER_ID, ch);
        }

        
        public static bool SetEAN13Enable(int enable)
        {
            // EAN13 setters write the eight switches 0x510 to 0x517 and then 0x524 and 0x525.
            return DcdAPI.SetParam(EAN13_ENABLE, enable);
        }
        
        public static bool SetEAN13Level(int level)
        {
            return DcdAPI.SetParam(EAN13_LEVEL, level);
        }

        public static bool SetEAN13SendCheck(int enable)
        {
            return DcdAPI.SetParam(EAN13_SEND_CHECK, enable);
        }

        public static bool SetEAN13SendSys(int enable)
        {
            return DcdAPI.SetParam(EAN13_SEND_SYS, enable);
        }
        
        public static bool SetEAN13ToISBN(int enable)
        {
            return DcdAPI.SetParam(EAN13_TO_ISBN, enable);
        }
        
        public static bool SetEAN13ToISSN(int enable)
        {
            return DcdAPI.SetParam(EAN13_TO_ISSN, enable);
        }
        
        public static bool SetEAN134DigitCheck(int enable)
        {
            return DcdAPI.SetParam(EAN13_4_DIGIT_CHECK, enable);
        }

        public static bool SetEAN135DigitCheck(int enable)
        {
            return DcdAPI.SetParam(EAN13_5_DIGIT_CHECK, enable);
        }

        public static bool SetEAN13Redundancy(int val)
        {
            return DcdAPI.SetParam(EAN13_REDUNDANCY, val);
        }

        public static bool SetEAN13UserID(int ch)
        {
            return DcdAPI.SetParam(EAN13_USER_ID, ch);
        }

        
        public static bool SetEAN8Enable(int enable)
        {
            // EAN8 setters write 0x518 to 0x51B and 0x526 to 0x527.
            return DcdAPI.SetParam(EAN8_ENABLE, enable);
        }
        
        public static bool SetEAN8Level(int level)
        {
            return DcdAPI.SetParam(EAN8_LEVEL, level);
        }

        public static bool SetEAN8SendCheck(int enable)
        {
            return DcdAPI.SetParam(EAN8_SEND_CHECK, enable);
        }

        public static bool SetEAN8ToEAN13(int enable)
        {
            return DcdAPI.SetParam(EAN8_TO_EAN13, enable);
        }

        public static bool SetEAN8Redundancy(int val)
        {
            return DcdAPI.SetParam(EAN8_REDUNDANCY, val);
        }

        public static bool SetEAN8UserID(int ch)
        {
            return DcdAPI.SetParam(EAN8_USER_ID, ch);
        }

        
        public static bool SetEANExtEnable2Digit(int enable)
        {
            // EAN_EXT setters write 0x51C to 0x51F and redundancy at 0x528, with no user ID
            // setter.
            return DcdAPI.SetParam(EAN_EXT_ENABLE_2_DIGIT, enable);
        }
        
        public static bool SetEANExtEnable5Digit(int enable)
        {
            return DcdAPI.SetParam(EAN_EXT_ENABLE_5_DIGIT, enable);
        }

        public static bool SetEANExtEnableCode128(int enable)
        {
            return DcdAPI.SetParam(EAN_EXT_ENABLE_CODE128, enable);
        }

        public static bool SetEANExtRequire(int enable)
        {
            return DcdAPI.SetParam(EAN_EXT_REQUIRE, enable);
        }
        
        public static bool SetEANExtRedundancy(int val)
        {
            return DcdAPI.SetParam(EAN_EXT_REDUNDANCY, val);
        }

       
        public static bool SetMSIEnable(int enable)
        {
            // MSI setters write 0x608 to 0x60C and 0x624 to 0x627.
            return DcdAPI.SetParam(MSI_ENABLE, enable);
        }
        
        public static bool SetMSILevel(int level)
        {
            return DcdAPI.SetParam(MSI_LEVEL, level);
        }

        public static bool SetMSIRequire2Check(int enable)
        {
            return DcdAPI.SetParam(MSI_REQUIRE_2_CHECK, enable);
        }

        public static bool SetMSISendCheck(int enable)
        {
            return DcdAPI.SetParam(MSI_SEND_CHECK, enable);
        }
        
        public static bool SetMSICheck2Mod11(int enable)
        {
            return DcdAPI.SetParam(MSI_CHECK_2_MOD_11, enable);
        }
        
        public static bool SetMSIMinLength(int val)
        {
            return DcdAPI.SetParam(MSI_MIN_LENGTH, val);
        }

        public static bool SetMSIMaxLength(int val)
        {
            return DcdAPI.SetParam(MSI_MAX_LENGTH, val);
        }

        public static bool SetMSIRedundancy(int val)
        {
            return DcdAPI.SetParam(MSI_REDUNDANCY, val);
        }
        
        public static bool SetMSIUserID(int ch)
        {
            return DcdAPI.SetParam(MSI_USER_ID, ch);
        }
       
	   public static bool SetMSIMinMaxLength(int min, int max)
        {
            // Early return: MSI_MIN_LENGTH (1572) is sent first, and MSI_MAX_LENGTH (1573) is sent
            // only if that succeeded.
            if (DcdAPI.SetParam(MSI_MIN_LENGTH, min) == false)
                return false;
            return DcdAPI.SetParam(MSI_MAX_LENGTH, max);              

        }
		
        
        public static bool SetRss14Enable(int enable)
        {
            // RSS14 setters write 0x800, 0x801, 0x804, 0x805, 0x820 and 0x821.
            return DcdAPI.SetParam(RSS14_ENABLE, enable);
        }
        
        public static bool SetRss14Level(int level)
        {
            return DcdAPI.SetParam(RSS14_LEVEL, level);
        }

        public static bool SetRss14ToUCC128(int enable)
        {
            return DcdAPI.SetParam(RSS14_TO_UCC128, enable);
        }
        
        public static bool SetRss14Require2D(int enable)
        {
            return DcdAPI.SetParam(RSS14_REQUIRE_2D, enable);
        }
        
        public static bool SetRss14Redundancy(int value)
        {
            return DcdAPI.SetParam(RSS14_REDUNDANCY, value);
        }

        public static bool SetRss14UserID(int ch)
        {
            return DcdAPI.SetParam(RSS14_USER_ID, ch);
        }


        public static bool SetRssLimitEnable(int enable)
        {
            // RSS_LIMIT setters mirror RSS14 at 0x808 to 0x80D and 0x822 to 0x823.
            return DcdAPI.SetParam(RSS_LIMIT_ENABLE, enable);
        }
        
        public static bool SetRssLimitLevel(int level)
        {
            return DcdAPI.SetParam(RSS_LIMIT_LEVEL, level);
        }

        public static bool SetRssLimitToUCC128(int enable)
        {
            return DcdAPI.SetParam(RSS_LIMIT_TO_UCC128, enable);
        }
        
        public static bool SetRssLimitRequire2D(int enable)
        {
            return DcdAPI.SetParam(RSS_LIMIT_REQUIRE_2D, enable);
        }
        
        public static bool SetRssLimitRedundancy(int value)
        {
            return DcdAPI.SetParam(RSS_LIMIT_REDUNDANCY, value);
        }

        public static bool SetRssLimitUserID(int ch)
        {
            return DcdAPI.SetParam(RSS_LIMIT_USER_ID, ch);
        }


        public static bool SetRssExpEnable(int enable)
        {
            // RSS_EXP setters add min and max length at 0x824 and 0x825.
            return DcdAPI.SetParam(RSS_EXP_ENABLE, enable);
        }
                
        public static bool SetRssExpLevel(int level)
        {
            return DcdAPI.SetParam(RSS_EXP_LEVEL, level);
        }
        
        public static bool SetRssExpToUCC128(int enable)
        {
            return DcdAPI.SetParam(RSS_EXP_TO_UCC128, enable);
        }
        
        public static bool SetRssExpRequire2D(int enable)
        {
            return DcdAPI.SetParam(RSS_EXP_REQUIRE_2D, enable);
        }

        public static bool SetRssExpMinLength(int value)
        {
            return DcdAPI.SetParam(RSS_EXP_MIN_LENGTH, value);
        }
        
        public static bool SetRssExpMaxLength(int value)
        {
            return DcdAPI.SetParam(RSS_EXP_MAX_LENGTH, value);
        }

        public static bool SetRssExpRedundancy(int value)
        {
            return DcdAPI.SetParam(RSS_EXP_REDUNDANCY, value);
        }
        
        public static bool SetRssExpUserID(int ch)
        {
            return DcdAPI.SetParam(RSS_EXP_USER_ID, ch);
        }
        
		public static bool SetRssExpMinMaxLength(int min, int max)
        {
			// Unlike the early-return MinMax setters above, the non-short-circuit & always makes
			// both SetParam calls, minimum then maximum, and gives true only if both succeed. If
			// the min write fails and the max write succeeds, the result is false but the maximum
			// has still been sent.
			return (DcdAPI.SetParam(RSS_EXP_MIN_LENGTH, min) & DcdAPI.SetParam(RSS_EXP_MAX_LENGTH, max));
        }        
        
        
        public static bool SetPDF417Enable(int enable)
        {
            // PDF417 setters write enable, lengths and user ID, with no level or redundancy.
            return DcdAPI.SetParam(PDF417_ENABLE, enable);
        }
        
        public static bool SetPDF417MinLength(int value)
        {
            return DcdAPI.SetParam(PDF417_MIN_LENGTH, value);
        }
        
        public static bool SetPDF417MaxLength(int value)
        {
            return DcdAPI.SetParam(PDF417_MAX_LENGTH, value);
        }
        
        public static bool SetPDF417UserID(int ch)
        {
            return DcdAPI.SetParam(PDF417_USER_ID, ch);
        }

		public static bool SetPDF417MinMaxLength(int min, int max)
        {
			// Both calls are always made: PDF417_MIN_LENGTH (2592) and then PDF417_MAX_LENGTH
			// (2593), each sent whatever the other returns.
			return(DcdAPI.SetParam(PDF417_MIN_LENGTH, min) & DcdAPI.SetParam(PDF417_MAX_LENGTH, max));
        }

        
        public static bool SetMicroPDF417Enable(int enable)
        {
            // MicroPDF417 setters use 0xA08 and 0xA24 to 0xA27.
            return DcdAPI.SetParam(MICROPDF417_ENABLE, enable);
        }
        
        public static bool SetMicroPDF417MinLength(int value)
        {
            return DcdAPI.SetParam(MICROPDF417_MIN_LENGTH, value);
        }
        
        public static bool SetMicroPDF417MaxLength(int value)
        {
            return DcdAPI.SetParam(MICROPDF417_MAX_LENGTH, value);
        }
        
        public static bool SetMicroPDF417UserID(int ch)
        {
            return DcdAPI.SetParam(MICROPDF417_USER_ID, ch);
        }
		public static bool SetMicroPDF417MinMaxLength(int min, int max)
        {
			// Both calls are always made: MICROPDF417_MIN_LENGTH (2596) and then the maximum
			// (2597), and true only if both succeed.
			return (DcdAPI.SetParam(MICROPDF417_MIN_LENGTH, min) & DcdAPI.SetParam(MICROPDF417_MAX_LENGTH, max));
        }

        
        public static bool SetCompositeEnable(int enable)
        {
            // Composite setters use 0xA10, 0xA14 and 0xA28 to 0xA2B.
            return DcdAPI.SetParam(COMPOSITE_ENABLE, enable);
        }

        public static bool SetCompositeToUCC128(int enable)
        {
            return DcdAPI.SetParam(COMPOSITE_TO_UCC128, enable);
        }

        public static bool SetCompositeMinLength(int value)
        {
            return DcdAPI.SetParam(COMPOSITE_MIN_LENGTH, value);
        }
        
        public static bool SetCompositeMaxLength(int value)
        {
            return DcdAPI.SetParam(COMPOSITE_MAX_LENGTH, value);
        }
        
        public static bool SetCompositeUserID(int ch)
        {
            return DcdAPI.SetParam(COMPOSITE_USER_ID, ch);
        }

		public static bool SetCompositeMinMaxLength(int min, int max)
        {
			// Both calls are always made: COMPOSITE_MIN_LENGTH (2600) and then
			// COMPOSITE_MAX_LENGTH (2601).
			return (DcdAPI.SetParam(COMPOSITE_MIN_LENGTH, min) & DcdAPI.SetParam(COMPOSITE_MAX_LENGTH, max));
        }
        
        
        public static bool SetDataMatrixEnable(int enable)
        {
            // DataMatrix setters use 0xB00 and 0xB20 to 0xB23.
            return DcdAPI.SetParam(DATAMATRIX_ENABLE, enable);
        }

        public static bool SetDataMatrixMinLength(int value)
        {
            return DcdAPI.SetParam(DATAMATRIX_MIN_LENGTH, value);
        }
                
        public static bool SetDataMatrixMaxLength(int value)
        {
            return DcdAPI.SetParam(DATAMATRIX_MAX_LENGTH, value);
        }

        public static bool SetDataMatrixUserID(int ch)
        {
            return DcdAPI.SetParam(DATAMATRIX_USER_ID, ch);
        }

		public static bool SetDataMatrixMinMaxLength(int min, int max)
        {
			// Both calls are always made: DATAMATRIX_MIN_LENGTH (2848) and then the maximum
			// (2849), and true only if both succeed.
			return (DcdAPI.SetParam(DATAMATRIX_MIN_LENGTH, min) & DcdAPI.SetParam(DATAMATRIX_MAX_LENGTH, max));
        }
        
        
        public static bool SetMaxiCodeEnable(int enable)
        {
            // MaxiCode setters use 0xB08 and 0xB24 to 0xB27.
            return DcdAPI.SetParam(MAXICODE_ENABLE, enable);
        }

        public static bool SetMaxiCodeMinLength(int value)
        {
            return DcdAPI.SetParam(MAXICODE_MIN_LENGTH, value);
        }
            
        public static bool SetMaxiCodeMaxLength(int value)
        {
            return DcdAPI.SetParam(MAXICODE_MAX_LENGTH, value);
        }
        
        public static bool SetMaxicodeUserID(int ch)
        {
            // The method name SetMaxicodeUserID keeps the lowercase c of its getter.
            return DcdAPI.SetParam(MAXICODE_USER_ID, ch);
        }
		public static bool SetMaxiCodeMinMaxLength(int min, int max)
        {
			// Both calls are always made: MAXICODE_MIN_LENGTH (2852) and then MAXICODE_MAX_LENGTH
			// (2853).
			return (DcdAPI.SetParam(MAXICODE_MIN_LENGTH, min) & DcdAPI.SetParam(MAXICODE_MAX_LENGTH, max));
        }

        
        public static bool SetQRCodeEnable(int enable)
        {
            // QRCode setters use 0xB10 and 0xB28 to 0xB2B.
            return DcdAPI.SetParam(QRCODE_ENABLE, enable);
        }

        public static bool SetQRCodeMinLength(int value)
        {
            return DcdAPI.SetParam(QRCODE_MIN_LENGTH, value);
        }

        public static bool SetQRCodeMaxLength(int value)
        {
            return DcdAPI.SetParam(QRCODE_MAX_LENGTH, value);
        }
        
        public static bool SetQRCodeUserID(int ch)
        {
            return DcdAPI.SetParam(QRCODE_USER_ID, ch);
        }
		public static bool SetQRCodeMinMaxLength(int min, int max)
        {
			// Both calls are always made: QRCODE_MIN_LENGTH (2856) and then the maximum (2857),
			// and true only if both succeed.
			return (DcdAPI.SetParam(QRCODE_MIN_LENGTH, min) & DcdAPI.SetParam(QRCODE_MAX_LENGTH, max));
        }
        
        
        public static bool SetAztecEnable(int enable)
        {
            // Aztec setters use 0xB18, 0xB1A and 0xB2C to 0xB2F.
            return DcdAPI.SetParam(AZTEC_ENABLE, enable);
        }

        public static bool SetAztecEnableRunes(int enable)
        {
            return DcdAPI.SetParam(AZTEC_ENABLE_RUNES, enable);
        }

        public static bool SetAztecMinLength(int value)
        {
            return DcdAPI.SetParam(AZTEC_MIN_LENGTH, value);
        }

        public static bool SetAztecMaxLength(int value)
        {
            return DcdAPI.SetParam(AZTEC_MAX_LENGTH, value);
        }

        public static bool SetAztecUserID(int ch)
        {
            return DcdAPI.SetParam(AZTEC_USER_ID, ch);
        }
		public static bool SetAztecMinMaxLength(int min, int max)
        {
			// Both calls are always made: AZTEC_MIN_LENGTH (2860) and then AZTEC_MAX_LENGTH
			// (2861).
			return (DcdAPI.SetParam(AZTEC_MIN_LENGTH, min) & DcdAPI.SetParam(AZTEC_MAX_LENGTH, max));
        }

        
        public static bool SetOCREnableCheck(int enable)
        {
            // OCR setters cover check, mod 36, user ID and font, with no enable setter.
            return DcdAPI.SetParam(OCR_ENABLE_CHECK, enable);
        }
        
        public static bool SetOCRCheckMod36(int enable)
        {
            return DcdAPI.SetParam(OCR_CHECK_MOD_36, enable);
        }
        
        public static bool SetOCRUserID(int ch)
        {
            return DcdAPI.SetParam(OCR_USER_ID, ch);
        }
        
        public static bool SetOCRFont(int value)
        {
            // OCR_FONT at 0xC22 takes the caller's int unchanged.
            return DcdAPI.SetParam(OCR_FONT, value);
        }
        
        
        public static bool SetImagingEnableLED(int enable)
        {
            // Imaging setters write 0xC08 to 0xC0A and 0xC23 to 0xC2B.
            return DcdAPI.SetParam(IMAGING_ENABLE_LED, enable);
        }
        
        public static bool SetImagingLongRangeFilter(int enable)
        {
            return DcdAPI.SetParam(IMAGING_LONG_RANGE_FILTER, enable);
        }
        
        public static bool SetImagingPreviewMode(int value)
        {
            return DcdAPI.SetParam(IMAGING_PREVIEW_MODE, value);
        }

        public static bool SetImagingWidth(int value)
        {
            // Width and height are separate writes with separate results, and there is no combined
            // setter, so a caller changing both must check both bools.
            return DcdAPI.SetParam(IMAGING_WIDTH, value);
        }

        public static bool SetImagingHeight(int value)
        {
            return DcdAPI.SetParam(IMAGING_HEIGHT, value);
        }
        
        public static bool SetImagingRotation(int value)
        {
            return DcdAPI.SetParam(IMAGING_ROTATION, value);
        }
        
        public static bool SetImagingScale(int value)
        {
            return DcdAPI.SetParam(IMAGING_SCALE, value);
        }
        
        public static bool SetImagingFormat(int value)
        {
            return DcdAPI.SetParam(IMAGING_FORMAT, value);
        }

        public static bool SetImagingBrightness(int value)
        {
            // Writes 0xC28 = 3112, not the low-block IMAGER_BRIGHTNESS at 42.
            return DcdAPI.SetParam(IMAGING_BRIGHTNESS, value);
        }
        
        public static bool SetImagingEdgeSharpness(int value)
        {
            return DcdAPI.SetParam(IMAGING_EDGE_SHARPNESS, value);
        }

        public static bool SetImagingQuality(int value)
        {
            return DcdAPI.SetParam(IMAGING_QUALITY, value);
        }

        public static bool SetImagingGammaCorrection(int value)
        {
            return DcdAPI.SetParam(IMAGING_GAMMA_CORRECTION, value);
        }


        public static bool SetRFIDClass0Enable(int enable)
        {
            // RFID setters write 0xD00 to 0xD0A and 0xD20 to 0xD2F.
            return DcdAPI.SetParam(RFID_CLASS0_ENABLE, enable);
        }

        public static bool SetRFIDClass1Enable(int enable)
        {
            return DcdAPI.SetParam(RFID_CLASS1_ENABLE, enable);
        }
        
        public static bool SetTagReadBeepEnable(int enable)
        {
            return DcdAPI.SetParam(TAG_READ_BEEP_ENABLE, enable);
        }

        public static bool SetRFIDReadPowerMode(int mode)
        {
            return DcdAPI.SetParam(RFID_READ_POWER_MODE, mode);
        }

        public static bool SetRFIDAllowDuplicates(int enable)
        {
            return DcdAPI.SetParam(RFID_ALLOW_DUPLICATES, enable);
        }

        public static bool SetTagReadTone(int value)
        {
            return DcdAPI.SetParam(TAG_READ_TONE, value);
        }

        public static bool SetTagReadDuration(int value)
        {
            return DcdAPI.SetParam(TAG_READ_DURATION, value);
        }

        public static bool SetTagGoodWriteCount(int value)
        {
            // The good-write count, tone and duration (0xD22 to 0xD24) are three separate writes.
            return DcdAPI.SetParam(TAG_GOOD_WRITE_COUNT, value);
        }

        public static bool SetTagGoodWriteTone(int value)
        {
            return DcdAPI.SetParam(TAG_GOOD_WRITE_TONE, value);
        }

        public static bool SetTagGoodWriteDuration(int value)
        {
            return DcdAPI.SetParam(TAG_GOOD_WRITE_DURATION, value);
        }

        public static bool SetTagBadWriteCount(int value)
        {
            // The bad-write count, tone and duration (0xD25 to 0xD27) are three separate writes.
            return DcdAPI.SetParam(TAG_BAD_WRITE_COUNT, value);
        }

        public static bool SetTagBadWriteTone(int value)
        {
            return DcdAPI.SetParam(TAG_BAD_WRITE_TONE, value);
        }

        public static bool SetTagBadWriteDuration(int value)
        {
            return DcdAPI.SetParam(TAG_BAD_WRITE_DURATION, value);
        }

        public static bool SetRFIDUserID(int ch)
        {
            return DcdAPI.SetParam(RFID_USER_ID, ch);
        }

        public static bool SetRFIDMinReadPower(int value)
        {
            // Min and max read power are written separately, and nothing here keeps the minimum at
            // or below the maximum.
            return DcdAPI.SetParam(RFID_MIN_READ_POWER, value);
        }

        public static bool SetRFIDMaxReadPower(int value)
        {
            return DcdAPI.SetParam(RFID_MAX_READ_POWER, value);
        }

        public static bool SetRFIDMaxWritePower(int value)
        {
            return DcdAPI.SetParam(RFID_MAX_WRITE_POWER, value);
        }

        public static bool SetRFIDTotalReadTime(int value)
        {
            return DcdAPI.SetParam(RFID_TOTAL_READ_TIME, value);
        }

        public static bool SetRFIDNewTagReadTime(int value)
        {
            return DcdAPI.SetParam(RFID_NEW_TAG_READ_TIME, value);
        }

        public static bool SetRFIDMinTagReadCount(int value)
        {
            return DcdAPI.SetParam(RFID_MIN_TAG_READ_COUNT, value);
        }

        public static bool SetRFIDReadReportFreq(int value)
        {
            // Writes 0xD2F = 3375, the last identifier in the 0xD00 run.
            return DcdAPI.SetParam(RFID_READ_REPORT_FREQ, value);
        }
       
    }
}
