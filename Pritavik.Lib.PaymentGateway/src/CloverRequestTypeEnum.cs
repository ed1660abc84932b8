/*
 * Byte codes for Clover request kinds; 4 and 5 are unassigned.
 */
namespace Pritavik.Lib.PaymentGateway
{
 using System;

 public enum CloverRequestTypeEnum : byte
 {
  Sale = 1,
  Credit = 2,
  Void = 3,
  Tokenize = 6
 }
}
