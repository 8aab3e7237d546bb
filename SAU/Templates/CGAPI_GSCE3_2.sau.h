[!module PublicModule alwaysaction]
[!endm]
[!module Prototypes moduleonce]
[!modulefunction all]

[!endm]
