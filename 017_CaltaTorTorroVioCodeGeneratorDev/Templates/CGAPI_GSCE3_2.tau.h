[!module PublicModule alwaysaction]
[!endm]
[!module Defines]
[!endm]
[!module Prototypes]
[!modulefunction all]

[!endm]
