/*
 * Lists symbol characters, each member's value being the ASCII code of the character in its
 * comment. Punctuation members come first and are not in numeric order. Then come the capitals A
 * to Z as 65 to 90 and the small letters a to z as 97 to 122. Digits and many other printable
 * characters have no member, and UNKNOWN_9999 lies outside the character range.
 */
using System;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger",IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    public enum StreuscheibenSymbol
    {
        /// <summary>
        /// Punctuation values are character codes too, for example '!' is 33. They run out of
        /// order, so 43 sits before 40.
        /// </summary>
        Streu_Symbol_exclamation_33 = 33,    /* ! */
        Streu_Symbol_hatch_35 = 35,    /* # */
        Streu_Symbol_dollar_36 = 36,    /* $ */
        Streu_Symbol_percent_37 = 37,    /* % */
        Streu_Symbol_ambassent_38 = 38,    /* & */
        Streu_Symbol_plus_43 = 43,    /* + */
        Streu_Symbol_le_braket_40 = 40,    /* ( */
        Streu_Symbol_ri_braket_41 = 41,    /* ) */
        /// <summary>
        /// The braces take 123 and 125, above the small-letter range, so letters are not the
        /// highest codes here.
        /// </summary>
        Streu_Symbol_le_paranthesis_123 = 123,    /* { */
        Streu_Symbol_ri_paranthesis_125 = 125,    /* } */
        Streu_Symbol_le_sq_braket_91 = 91,    /* [ */
        Streu_Symbol_ri_sq_braket_93 = 93,    /* ] */
        /// <summary>
        /// Value 60 is '&lt;' and 62 is '&gt;', as the character comments show.
        /// </summary>
        Streu_Symbol_more_than_60 = 60,    /* < */
        Streu_Symbol_less_than_62 = 62,    /* > */
        /// <summary>
        /// Capitals are contiguous. A letter's value is 65 plus its alphabet position counted from
        /// zero, so 'C' is 65 + 2 = 67.
        /// </summary>
        Streu_Symbol_A_65 = 65,    /* A */
        Streu_Symbol_B_66 = 66,    /* B */
        Streu_Symbol_C_67 = 67,    /* C */
        Streu_Symbol_D_68 = 68,    /* D */
        Streu_Symbol_E_69 = 69,    /* E */
        Streu_Symbol_F_70 = 70,    /* F */
        Streu_Symbol_G_71 = 71,    /* G */
        Streu_Symbol_H_72 = 72,    /* H */
        Streu_Symbol_I_73 = 73,    /* I */
        Streu_Symbol_J_74 = 74,    /* J */
        Streu_Symbol_K_75 = 75,    /* K */
        Streu_Symbol_L_76 = 76,    /* L */
        Streu_Symbol_M_77 = 77,    /* M */
        Streu_Symbol_N_78 = 78,    /* N */
        Streu_Symbol_O_79 = 79,    /* O */
        Streu_Symbol_P_80 = 80,    /* P */
        Streu_Symbol_Q_81 = 81,    /* Q */
        Streu_Symbol_R_82 = 82,    /* R */
        Streu_Symbol_S_83 = 83,    /* S */
        Streu_Symbol_T_84 = 84,    /* T */
        Streu_Symbol_U_85 = 85,    /* U */
        Streu_Symbol_V_86 = 86,    /* V */
        Streu_Symbol_W_87 = 87,    /* W */
        Streu_Symbol_X_88 = 88,    /* X */
        Streu_Symbol_Y_89 = 89,    /* Y */
        Streu_Symbol_Z_90 = 90,    /* Z */
        /// <summary>
        /// Small letters sit exactly 32 above their capitals. For example, 'a' is 65 + 32 = 97, so
        /// case changes by adding or subtracting 32.
        /// </summary>
        Streu_Symbol_a_97 = 97,    /* a */
        Streu_Symbol_b_98 = 98,    /* b */
        Streu_Symbol_c_99 = 99,    /* c */
        Streu_Symbol_d_100 = 100,    /* d */
        Streu_Symbol_e_101 = 101,    /* e */
        Streu_Symbol_f_102 = 102,    /* f */
        Streu_Symbol_g_103 = 103,    /* g */
        Streu_Symbol_h_104 = 104,    /* h */
        Streu_Symbol_i_105 = 105,    /* i */
        Streu_Symbol_j_106 = 106,    /* j */
        Streu_Symbol_k_107 = 107,    /* k */
        Streu_Symbol_l_108 = 108,    /* l */
        Streu_Symbol_m_109 = 109,    /* m */
        Streu_Symbol_n_110 = 110,    /* n */
        Streu_Symbol_o_111 = 111,    /* o */
        Streu_Symbol_p_112 = 112,    /* p */
        Streu_Symbol_q_113 = 113,    /* q */
        Streu_Symbol_r_114 = 114,    /* r */
        Streu_Symbol_s_115 = 115,    /* s */
        Streu_Symbol_t_116 = 116,    /* t */
        Streu_Symbol_u_117 = 117,    /* u */
        Streu_Symbol_v_118 = 118,    /* v */
        Streu_Symbol_w_119 = 119,    /* w */
        Streu_Symbol_x_120 = 120,    /* x */
        Streu_Symbol_y_121 = 121,    /* y */
        Streu_Symbol_z_122 = 122,    /* z */
        /// <summary>
        /// 9999 lies far above 122, so any code that turns a value into a character must handle
        /// this member separately.
        /// </summary>
        UNKNOWN_9999 = 9999
    }
}
